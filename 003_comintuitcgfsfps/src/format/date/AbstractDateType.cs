namespace com.intuit.cg.fs.fps.format.date
{

	/// <summary>
	/// @version $Revision$
	/// @since Ver 1.1 Feb 11 2010
	/// </summary>
	internal abstract class AbstractDateType : AbstractFormatter
	{

			/// <summary>
			/// Constructor for AbstractDateType
			/// </summary>
		internal AbstractDateType() : base()
		{
		}




	}

}
