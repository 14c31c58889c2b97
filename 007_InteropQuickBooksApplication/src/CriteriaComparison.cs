/*
 * Lists the comparison kinds for criteria as explicit numbers. COM passes the number rather than
 * the name, so these values must stay unchanged.
 */
namespace Interop.QuickBooks.Application
{
	using System;
	using System.Runtime.InteropServices;
	
	
	[Guid("C2FDE5B5-20BF-11D2-9DF4-0008C7A08EBA")]
	public enum CriteriaComparison
	{
		
		critError = 0,
		
		critNoComparison = 1,
		
		critLessThan = 2,
		
		critEqualTo = 3,
		
		critGreaterThan = 4,
	}
}
