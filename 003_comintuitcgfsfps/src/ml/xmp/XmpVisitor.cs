namespace com.intuit.cg.fs.fps.ml.xmp
{
	/// <summary> This interface should be implemented by classes who perform
	/// semantic analysis on a Xmp instance and/or transform a
	/// Xmp instance.
	/// 
	/// </summary>
	public interface XmpVisitor
	{
		/// <summary>
		/// Only anyOther and root nodes can be visited, so each is bracketed by an enter and exit
		/// call.
		/// </summary>
		bool enterAnyOther(XmpAnyOther xao);
		
		bool exitAnyOther(XmpAnyOther xao);
		
		bool enterRoot(XmpRoot xr);
		
		bool exitRoot(XmpRoot xr);
	}
}
