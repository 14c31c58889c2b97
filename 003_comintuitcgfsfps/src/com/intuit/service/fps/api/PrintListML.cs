/*
 * Wraps a PlmlRoot print list tree and offers read, merge and XML operations over it. Read methods
 * either walk the root's children, treating each as a formset, or pass a visitor to the root's
 * accept method and take the visitor's result. append and combine build a new root through
 * PlmlRoot builders and return it in a new PrintListML; they never assign a new value to this
 * instance's actual field. combine uses loadUnknownFormsets and loadAllFormsFromSelectedFormset to
 * copy formsets and forms from the neighbouring lists in a fixed order.
 */
using com.intuit.services.fs.common.exception;
using java.lang;
using java.io;
using java.util;
using com.intuit.cg.fs.fps.ml.common;
using com.intuit.cg.fs.fps.ml.printlist;
using com.intuit.cg.fs.fps;
namespace com.intuit.service.fps.api
{
	public class PrintListML : java.lang.Object
	{
		/// <summary>
		/// Called before first use so the class's static fields are set up.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining), System.Runtime.CompilerServices.SpecialName]
		public static void initStaticFields_()
		{
		}

		internal PrintListML(PlmlRoot actual)
		{
			this.actual = actual;
		}

		internal virtual PlmlRoot getPlml()
		{
			return actual;
		}

		public virtual string getRootOpenTag()
		{
			ByteArrayOutputStream byteArrayOutputStream = new ByteArrayOutputStream();
			try
			{
				// The XML is written into the in-memory stream, which is turned into a string once
				// the visitor has finished.
				XmlStreamHandler xmlStreamHandler = new XmlStreamHandler(byteArrayOutputStream, false, "fps", "http://schemas.example/cg/services/filing");
				xmlStreamHandler.startDocument();
				RootOpenTagVisitor element = new RootOpenTagVisitor(this, xmlStreamHandler);
				this.actual.accept(element);
			}
			catch (DomainException e)
			{
				throw new IllegalStateException("Could not serialize PrintListML to XML", e);
			}
			string text = byteArrayOutputStream.toString();
			// This drops the last 14 characters, the length of the closing tag, so that only the
			// document start and the root's opening tag remain, assuming the written text ends
			// with that tag.
			text = text.Substring(0, text.Length - "</PrintListML>".Length);
			return text;
		}

		public virtual PrintListFormset[] getFormsets()
		{
			// The array is sized from the child count, and each child is cast to PlmlFormset. A
			// child of any other type would make the cast throw.
			PrintListFormset[] array = new PrintListFormset[actual.getChildCount()];
			int i = 0;
			Iterator iterator = actual.getChildren().iterator();
			while (iterator.hasNext())
			{
				PlmlElement e = (PlmlElement)iterator.next();
				array[i] = new PrintListFormset((PlmlFormset)e);
				i++;
			}
			return array;
		}

		public virtual PrintListFormset[] getAttachments(PrintListFormset formset)
		{
			PrintListFormset[] array;
			// A null formset returns the shared NONE array without running a visitor.
			if (formset == null)
			{
				array = PrintListFormset.NONE;
			}
			else
			{
				GetAttachmentsVisitor element = new GetAttachmentsVisitor(formset.getId());
				actual.accept(element);
				array = element.getResult();
			}
			logGetAttachments(formset, array);
			return array;
		}

		/// <summary>
		/// Copies formsets from template that are neither in placed nor among this list's own
		/// children. Each copy gets its own forms followed by the forms of any formset with the
		/// same id in after.
		/// </summary>
		private void loadUnknownFormsets(PlmlRoot.Builder builder, PlmlRoot template, PlmlRoot after, PlmlRoot placed)
		{
			if (template != null)
			{
				ArrayList arrayList = new ArrayList(0);
				Iterator iterator = template.getChildren().iterator();
				while (iterator.hasNext())
				{
					PlmlFormset plmlFormset = (PlmlFormset)iterator.next();
					// A formset the placed list holds was already added, with these forms.
					if (!placed.getFormset(plmlFormset.getId()).isPresent())
					{
						arrayList.add(plmlFormset);
					}
				}
				iterator = actual.getChildren().iterator();
				while (iterator.hasNext())
				{
					PlmlElement plmlElement = (PlmlElement)iterator.next();
					// Removal depends on the element being equal to the collected formset, so
					// formsets this list already holds are left to the caller's own loop.
					arrayList.remove(plmlElement);
				}
				iterator = arrayList.iterator();
				while (iterator.hasNext())
				{
					PlmlFormset plmlFormset = (PlmlFormset)iterator.next();
					PlmlFormset.Builder builder2 = builder.formset(plmlFormset.getId());
					builder2.attributes(plmlFormset);
					builder2.addAll(plmlFormset.getChildren());
					loadAllFormsFromSelectedFormset(builder2, after, plmlFormset);
					builder.add(builder2.build());
				}
			}
		}

		/// <summary>
		/// Adds the forms of every formset in template whose id equals the selected one. Every
		/// child of template is cast to PlmlFormset.
		/// </summary>
		private static void loadAllFormsFromSelectedFormset(PlmlFormset.Builder builder, PlmlRoot template, PlmlFormset selectedFormset)
		{
			Iterator iterator = template.getChildren().iterator();
			while (iterator.hasNext())
			{
				PlmlElement plmlElement = (PlmlElement)iterator.next();
				PlmlFormset plmlFormset = (PlmlFormset)plmlElement;
				if (plmlFormset.getId().Equals(selectedFormset.getId()))
				{
					builder.addAll(plmlFormset.getChildren());
				}
			}
		}

		private void logGetAttachments(PrintListFormset formset, PrintListFormset[] attachments)
		{
			StringBuilder stringBuilder = new StringBuilder();
			// Each id is followed by one space, so ids A and B give "A B ".
			foreach (PrintListFormset printListFormset in attachments)
			{
				stringBuilder.append(printListFormset.getId()).append(" ");
			}
		}

		public virtual PrintListML append(PrintListML another)
		{
			PlmlRoot plmlRoot = actual;
			PlmlRoot root = another.actual;
			// When the other list has no root or no children, the result is a new wrapper around
			// this same root, with nothing copied.
			if (root != null && root.getChildCount() > 0)
			{
				// A DEEP builder of this root is used, and the other list's children are added
				// after this list's own.
				PlmlRoot.Builder builder = PlmlRoot.builder(actual, Depth.DEEP);
				builder.addAll(root.getChildren());
				plmlRoot = (PlmlRoot)builder.build();
			}
			return new PrintListML(plmlRoot);
		}

		public virtual PrintListML combine(PrintListML beforeML, PrintListML afterML)
		{
			PlmlRoot plmlRoot = actual;
			PlmlRoot plmlRoot2 = beforeML.actual;
			PlmlRoot plmlRoot3 = afterML.actual;
			if (plmlRoot2 != null || plmlRoot3 != null)
			{
				PlmlRoot plmlRoot4 = (plmlRoot2 != null) ? plmlRoot2 : PlmlRoot.EMPTY;
				PlmlRoot plmlRoot5 = (plmlRoot3 != null) ? plmlRoot3 : PlmlRoot.EMPTY;
				PlmlRoot.Builder builder = PlmlRoot.builder(actual, Depth.SHALLOW);
				// Formsets that appear only in the before list are placed ahead of this list's own
				// formsets, and those only in the after list are placed after them, so the result
				// keeps the before, own, after order. A formset in both neighbours but not in this
				// list is placed ahead once, with the after list's forms following its own.
				loadUnknownFormsets(builder, plmlRoot4, plmlRoot5, PlmlRoot.EMPTY);
				Iterator iterator = actual.getChildren().iterator();
				while (iterator.hasNext())
				{
					PlmlElement plmlElement = (PlmlElement)iterator.next();
					PlmlFormset plmlFormset = (PlmlFormset)plmlElement;
					// Only formsets with no attach value are merged with forms from the
					// neighbours. Formsets that have one are added unchanged.
					if (plmlFormset.getAttach() == null)
					{
						PlmlFormset.Builder builder2 = builder.formset(plmlFormset.getId());
						builder2.attributes(plmlFormset);
						loadAllFormsFromSelectedFormset(builder2, plmlRoot4, plmlFormset);
						// The forms are ordered as the before list's forms, then this formset's
						// own forms, then the after list's forms.
						builder2.addAll(plmlFormset.getChildren());
						loadAllFormsFromSelectedFormset(builder2, plmlRoot5, plmlFormset);
						builder.add(builder2.build());
					}
					else
					{
						builder.add(plmlFormset);
					}
				}
				// Passing the before root as placed skips formsets already placed ahead. EMPTY as
				// after keeps these trailing formsets to their own forms.
				loadUnknownFormsets(builder, plmlRoot5, PlmlRoot.EMPTY, plmlRoot4);
				plmlRoot = (PlmlRoot)builder.build();
			}
			return new PrintListML(plmlRoot);
		}

		public virtual PrintListML getSubset(PrintListItem[] subsetItems)
		{
			// A null or empty item array returns the shared EMPTY list rather than running the
			// subset visitor.
			if (subsetItems != null && subsetItems.Length != 0)
			{
				StringBuilder stringBuilder = new StringBuilder();
				foreach (PrintListItem printListItem in subsetItems)
				{
					stringBuilder.append(printListItem.getIdentity()).append(" ");
				}
				GetSubsetVisitor element = new GetSubsetVisitor(subsetItems);
				actual.accept(element);
				return element.getResult();
			}
			return EMPTY;
		}

		public virtual string toXml()
		{
			return actual.toXml();
		}

		public virtual void writeXml(OutputStream outXml, bool prettyPrint)
		{
			actual.writeXml(outXml, prettyPrint);
		}

		static PrintListML()
		{
			// EMPTY wraps PlmlRoot.EMPTY, and combine also falls back to PlmlRoot.EMPTY when a
			// neighbour has no root.
			EMPTY = new PrintListML(PlmlRoot.EMPTY);
			LOGGER = FPSLogger.getLogger(typeof(PrintListML));
		}

		public static PrintListML EMPTY;

		/// <summary>
		/// actual is the wrapped tree. getPlml returns it, and the merge methods build their result
		/// from it.
		/// </summary>
		private PlmlRoot actual;

		internal static FPSLogger LOGGER;

		public const string XML_FILE = "printList.xml";

		public const string TAG = "PrintListML";
	}
}
