/*
 * Turns a serialized print job into a PjmlRoot builder. The stream overload deserializes a
 * PrintJobRoot and hands it to the object overload. That overload copies the settings only when
 * both the root and the builder are non-null, and otherwise leaves the builder untouched.
 */
using com.intuit.cg.fs.fps.ml.printjob;
using com.intuit.cg.fs.fps.ml.printlist;
using com.intuit.cg.fs.fps.util;
namespace com.intuit.cg.fs.fps.serialization.printjob
{
	public class PrintJobFormatTranslator : java.lang.Object
	{
		
		public static void buildToPjmlRoot(java.io.InputStream printJobRootStream, PjmlRoot.Builder rootBuilder)
		{
			PrintJobRoot printJobRoot1 = (PrintJobRoot)SerializationHelper.deserializeObject(printJobRootStream, ikvm.@internal.ClassLiteral<PrintJobRoot>.Value);
			PrintJobFormatTranslator.buildToPjmlRoot(printJobRoot1, rootBuilder);
		}
		
		public static void buildToPjmlRoot(PrintJobRoot printJobRoot, PjmlRoot.Builder rootBuilder)
		{
			// A null root, for example when deserialization yields null, makes the call do nothing
			// rather than fail.
			if (printJobRoot != null && rootBuilder != null)
			{
				PrintJobFormatTranslator.handleRoot(printJobRoot, rootBuilder);
			}
			return;
		}
		
		private static void handleRoot(PrintJobRoot printJobRoot, PjmlRoot.Builder rootBuilder)
		{
			// Each setting is copied across unchanged, with one builder call per getter.
			rootBuilder.printSmartWorksheets(printJobRoot.getPrintSmartWorksheets()).printItemizations(printJobRoot.getPrintItemizations()).printAllPages(printJobRoot.getPrintAllPages()).maskPII(printJobRoot.getMaskPII()).printDataOnly(printJobRoot.getPrintDataOnly()).horizontalOffset(printJobRoot.getHorizontalOffset()).verticalOffset(printJobRoot.getVerticalOffset()).generateCompliance(printJobRoot.getGenerateCompliance()).generateAttachments(printJobRoot.getGenerateAttachments()).generateApplicationPrintList(printJobRoot.getGenerateApplicationPrintList()).generateRequireActive(printJobRoot.getGenerateRequireActive()).generateRequirePOR(printJobRoot.getGenerateRequirePOR()).generateFormsetIds(printJobRoot.getGenerateFormsetIds()).encryptionPassword(printJobRoot.getEncryptionPassword()).previewWatermark(printJobRoot.getPreviewWatermark()).nonFinalWatermark(printJobRoot.getNonFinalWatermark()).noFileWatermark(printJobRoot.getNoFileWatermark()).customClientWatermark(printJobRoot.getCustomClientWatermark()).fontColor(printJobRoot.getFontColor()).special(printJobRoot.getSpecial()).filterPaths(printJobRoot.getFilterPaths());
			// The print list is optional. When it is present it is converted through
			// PlmlRoot.create; otherwise the builder's print list is left unset.
			if (printJobRoot.getPrintList() != null)
			{
				rootBuilder.printListML(PlmlRoot.create(printJobRoot.getPrintList()));
			}
		}
	}
}
