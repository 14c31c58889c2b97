namespace com.intuit.cg.fs.fps.ml.printlist
{
	using Depth = com.intuit.cg.fs.fps.ml.common.Depth;

	/// <summary>
	/// The compliance-only view of a print list: the same list without the forms whose compliance
	/// is record, that is without the forms the filer only keeps. A form dropped takes its nested
	/// forms with it. No print list gives no result.
	/// </summary>
	public sealed class PlmlComplianceOnlyFilter : java.lang.Object
	{
		private readonly PlmlRoot result;

		public PlmlComplianceOnlyFilter(PlmlRoot printList)
		{
			result = printList == null ? null : filter(printList);
		}

		public PlmlRoot getResult()
		{
			return result;
		}

		private static PlmlRoot filter(PlmlRoot source)
		{
			PlmlRoot.Builder builder = PlmlRoot.builder(source, Depth.SHALLOW);
			java.util.Iterator iterator = source.getChildren().iterator();
			while (iterator.hasNext())
			{
				object child = iterator.next();
				if (child is PlmlFormset)
				{
					PlmlFormset formset = (PlmlFormset)child;
					PlmlFormset.Builder formsetBuilder = PlmlFormset.builder(formset, Depth.SHALLOW);
					addFiltered(formset.getChildren(), formsetBuilder);
					builder.add(formsetBuilder.build());
				}
				else
				{
					builder.add((com.intuit.cg.fs.fps.ml.common.Element)child);
				}
			}
			return builder.build();
		}

		private static void addFiltered(java.lang.Iterable children, PlmlItem.Builder parent)
		{
			java.util.Iterator iterator = children.iterator();
			while (iterator.hasNext())
			{
				object child = iterator.next();
				if (child is PlmlForm)
				{
					PlmlForm form = (PlmlForm)child;
					if (isRecord(form))
					{
						continue;
					}
					PlmlForm.Builder formBuilder = new PlmlForm.Builder(form, Depth.SHALLOW);
					addFiltered(form.getChildren(), formBuilder);
					parent.add(formBuilder.build());
				}
				else
				{
					parent.add((com.intuit.cg.fs.fps.ml.common.Element)child);
				}
			}
		}

		private static bool isRecord(PlmlForm form)
		{
			return form.getCompliance().isPresent() && PlmlCompliance.RECORD.equals(form.getCompliance().get());
		}
	}
}
