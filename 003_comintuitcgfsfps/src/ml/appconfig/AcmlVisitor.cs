namespace com.intuit.cg.fs.fps.ml.appconfig
{
	/// <summary>
	/// Walks an application configuration document. By default a family or application is
	/// handed to the visitor's element step.
	/// </summary>
	public interface AcmlVisitor
	{
		bool keepVisiting()
		{
			return DefaultKeepVisiting(this);
		}

		bool enterElement(AcmlElement element)
		{
			return keepVisiting();
		}

		bool exitElement(AcmlElement element)
		{
			return keepVisiting();
		}

		bool enterRoot(AcmlRoot root);

		bool exitRoot(AcmlRoot root);

		bool enterApplicationFamily(AcmlApplicationFamily appFamily)
		{
			return DefaultEnterApplicationFamily(this, appFamily);
		}

		bool exitApplicationFamily(AcmlApplicationFamily appFamily)
		{
			return DefaultExitApplicationFamily(this, appFamily);
		}

		bool visitApplication(AcmlApplication application)
		{
			return DefaultVisitApplication(this, application);
		}

		public static bool DefaultKeepVisiting(AcmlVisitor visitor)
		{
			return true;
		}

		public static bool DefaultEnterApplicationFamily(AcmlVisitor visitor, AcmlApplicationFamily appFamily)
		{
			return visitor.enterElement(appFamily);
		}

		public static bool DefaultExitApplicationFamily(AcmlVisitor visitor, AcmlApplicationFamily appFamily)
		{
			return visitor.exitElement(appFamily);
		}

		/// <summary>
		/// An application is entered and left in one step.
		/// </summary>
		public static bool DefaultVisitApplication(AcmlVisitor visitor, AcmlApplication application)
		{
			bool keepGoing = visitor.enterElement(application);
			return visitor.exitElement(application) && keepGoing;
		}
	}
}
