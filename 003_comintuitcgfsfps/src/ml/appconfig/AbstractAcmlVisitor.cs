/*
 * Default visitor for the application configuration tree, in which every hook returns whether
 * visiting should continue. The public root and application-family hooks forward to enterElement
 * or exitElement. Those methods defer to keepVisiting by default, so a subclass can change one
 * method to affect every node kind.
 */
namespace com.intuit.cg.fs.fps.ml.appconfig {
	public class AbstractAcmlVisitor : java.lang.Object, AcmlVisitor
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected internal virtual bool enterElement(AcmlElement element)
		{
			return keepVisiting();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected internal virtual bool exitElement(AcmlElement element)
		{
			return keepVisiting();
		}

		/// <summary>
		/// Always true here, so this base never asks to stop; a subclass overrides it to end
		/// visiting early.
		/// </summary>
		protected internal virtual bool keepVisiting()
		{
			return true;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public AbstractAcmlVisitor()
		{
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual bool enterRoot(AcmlRoot root)
		{
			return enterElement(root);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual bool exitRoot(AcmlRoot root)
		{
			return exitElement(root);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual bool enterApplicationFamily(AcmlApplicationFamily appFamily)
		{
			return enterElement(appFamily);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual bool exitApplicationFamily(AcmlApplicationFamily appFamily)
		{
			return exitElement(appFamily);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual bool visitApplication(AcmlApplication app)
		{
			// Applications have a single hook instead of an enter/exit pair. The result of
			// enterElement is discarded, so only the answer from exitElement is returned.
			enterElement(app);
			return exitElement(app);
		}
	}
}
