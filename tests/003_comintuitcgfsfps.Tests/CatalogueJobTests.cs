using System.IO;
using Xunit;
using com.intuit.cg.fs.fps;
using com.intuit.cg.fs.fps.api.cap;
using com.intuit.cg.fs.fps.repository;
using com.intuit.cg.fs.fps.testclient;
using com.intuit.service.fps.api;

namespace Tests003
{
    // Jobs 3, 8, 9, 10 and 11 of the engine, each from its start, on the sample content.
    [Collection("Engine")]
    public class CatalogueJobTests
    {
        internal static readonly string Sample = FindSample();
        internal static readonly string Content = Path.Combine(Sample, "content");
        internal static readonly string Fonts = Path.Combine(Content, "fonts");

        // The sample stands beside the code, two folders above this source file.
        private static string FindSample([System.Runtime.CompilerServices.CallerFilePath] string here = "")
        {
            return Path.GetFullPath(Path.Combine(Path.GetDirectoryName(here), "..", "..", "003_comintuitcgfsfps", "sample"));
        }

        private static string Input(string name) => File.ReadAllText(Path.Combine(Sample, "input", name));

        private static Service NewService() => new Service(new ServiceFormsetRepository(new java.io.File(Content)));

        // J3: the print list a FormML asks for, then edited on the client side.
        [Fact]
        public void PrintListFromFormMLAndItsEditing()
        {
            FpsService.initialize("LocalTest", Path.Combine(Path.GetTempPath(), "runB-fps.log"), Content, Fonts);
            string printList = FpsService.getPrintList(Input("sample-formml.xml"), "<PrintListML/>", null);
            Assert.Contains("id=\"FormA\"", printList);
            Assert.Contains("id=\"FormB\"", printList);

            var app = new Application("LocalTest", new java.io.File(Content), new java.io.File(Fonts));
            PrintListML list = app.createPrintListML(printList);
            PrintListML before = app.createPrintListML("<PrintListML><formset id=\"Payroll\"><form id=\"PayStub\"/></formset><formset id=\"Sample\"><form id=\"F0\"/></formset></PrintListML>");
            // Forms of a formset both lists know are merged into it; unknown formsets go before.
            PrintListFormset[] combined = list.combine(before, PrintListML.EMPTY).getFormsets();
            Assert.Equal(new[] { "Payroll", "Sample" }, System.Array.ConvertAll(combined, f => f.getId()));
            Assert.Equal(new[] { "F0", "FormA", "FormB" }, System.Array.ConvertAll(combined[1].getForms(), f => f.getId()));
            Assert.Equal(3, list.append(before).getFormsets().Length);

            PrintListForm formB = list.getFormsets()[0].getForms()[1];
            string subset = list.getSubset(new PrintListItem[] { formB }).toXml();
            Assert.Contains("FormB", subset);
            Assert.DoesNotContain("FormA", subset);

            string concise = FpsRepository.convertConciseCriteriaToPrintListML("Sample/(FormA|FormB[x])|Payroll");
            Assert.Contains("<formset id=\"Sample\"><form id=\"FormA\" select=\".[true()]\"></form><form id=\"FormB\" select=\".[x]\"></form></formset><formset id=\"Payroll\">", concise);
        }

        // A formset that only the neighbouring lists hold comes once, the before list's forms first.
        [Fact]
        public void CombineMergesAFormsetOfBothNeighbours()
        {
            var app = new Application("LocalTest", new java.io.File(Content), new java.io.File(Fonts));
            PrintListML list = app.createPrintListML("<PrintListML><formset id=\"Sample\"><form id=\"FormA\"/></formset></PrintListML>");
            PrintListML before = app.createPrintListML("<PrintListML><formset id=\"Payroll\"><form id=\"PayStub\"/></formset></PrintListML>");
            PrintListML after = app.createPrintListML("<PrintListML><formset id=\"Payroll\"><form id=\"Summary\"/></formset></PrintListML>");

            PrintListFormset[] combined = list.combine(before, after).getFormsets();
            Assert.Equal(new[] { "Payroll", "Sample" }, System.Array.ConvertAll(combined, f => f.getId()));
            Assert.Equal(new[] { "PayStub", "Summary" }, System.Array.ConvertAll(combined[0].getForms(), f => f.getId()));
        }

        // J8: sample test data for a form, as FormML from the service and from the CAP form.
        [Fact]
        public void TestClientAndFillAll()
        {
            string testClient = NewService().getTestClient("Sample", "FormA", ValueFillRequirements.DEFAULT, false, null);
            Assert.Contains("FormA", testClient);
            // A text field is filled with as many X as its 288-point wide region holds.
            Assert.Contains("<field id=\"Name\" type=\"Text\"><value>" + new string('X', 48) + "</value>", testClient);

            FpsFormSet formset = null;
            java.util.Iterator formsets = FpsRepository.create(new java.io.File(Content)).getFormSets().iterator();
            while (formsets.hasNext())
            {
                var each = (FpsFormSet)formsets.next();
                if (each.getId() == "Sample") formset = each;
            }
            FpsForm formB = (FpsForm)formset.getForms().get(1);
            // With the formatter option, a value goes through its field's format, and a field whose
            // format has no formatters keeps its value.
            string fillAll = formB.generateFillAll("FILL_ALL", true, true, false, false);
            Assert.Contains("<field id=\"Paid\" type=\"Text\"><value>999,999.99</value>", fillAll);
            Assert.Contains("<field id=\"Note\" type=\"Text\"><value>" + new string('X', 48) + "</value>", fillAll);
        }

        // J9: catalogue and metadata queries.
        [Fact]
        public void CatalogueAndMetadataQueries()
        {
            Service service = NewService();
            string formsets = service.getFormsets();
            Assert.Contains("id=\"Sample\"", formsets);
            Assert.Contains("id=\"Payroll\"", formsets);
            Assert.Contains("id=\"FormB\"", service.getForms("Sample", null));
            string fields = service.getFields("Sample", "FormA", null);
            Assert.Contains("id=\"Name\"", fields);
            Assert.Contains("<field id=\"City\"><region page=\"1\" x=\"180.0\" y=\"620.0\" width=\"288.0\" height=\"24.0\">", service.getFieldInfo("Sample", "FormA", null));
            Assert.NotNull(service.getFormInfo("Sample", "FormA", null));
            Assert.Contains("FormA", service.getPrintFormat("Sample", "FormA", null));
            org.w3c.dom.Document versions = service.getVersions("Sample", null);
            var version = (org.w3c.dom.Element)Find(versions, "Version");
            Assert.Equal("2019.1", version.getAttribute("implementation"));
        }

        private static org.w3c.dom.Node Find(org.w3c.dom.Node node, string name)
        {
            for (var child = node.getFirstChild(); child != null; child = child.getNextSibling())
            {
                var found = child.getNodeName() == name ? child : Find(child, name);
                if (found != null) return found;
            }
            return null;
        }

        // J10: the payroll XML converted to FormML through the formset's mapping data.
        [Fact]
        public void PayrollXmlToFormML()
        {
            string formML = FpsRepository.create(new java.io.File(Content)).generatePayrollFormML(Input("sample-payroll.xml"));
            Assert.Contains("PayStub", formML);
            Assert.Contains("Jane Sample", formML);
            Assert.Contains("John Example", formML);
        }

        // J11: initialise, refresh and warm the cache.
        [Fact]
        public void InitialiseRefreshAndWarm()
        {
            FpsService.initialize("LocalTest", Path.Combine(Path.GetTempPath(), "runB-fps.log"), Content, Fonts);
            FpsService.refresh();
            var app = new Application("LocalTest", new java.io.File(Content), new java.io.File(Fonts));
            Assert.Equal(3, app.getUsedFormsetPaths().Length);
            java.lang.Thread warmer = app.warm(app.createPrintListML("<PrintListML><formset id=\"Sample\"><form id=\"FormA\"/></formset></PrintListML>"));
            warmer.join();
            Assert.Equal("Form A", app.getEffectivePrintList("Sample").getFormsets()[0].getForms()[0].getDescription());
        }

        // An old-style version folder whose print list names no formset is skipped; the content
        // beside it still loads.
        [Fact]
        public void ContentBesideAnOldStyleFolderWithoutAFormsetLoads()
        {
            string content = Directory.CreateTempSubdirectory("fps-oldstyle").FullName;
            string version = Directory.CreateDirectory(Path.Combine(content, "Sample", "2019.1")).FullName;
            foreach (string file in Directory.GetFiles(Path.Combine(Content, "Sample", "2019.1")))
                File.Copy(file, Path.Combine(version, Path.GetFileName(file)));
            string old = Directory.CreateDirectory(Path.Combine(content, "19v00001", "Other")).FullName;
            File.WriteAllText(Path.Combine(old, "printList.xml"), "<PrintListML/>");

            Assert.Equal(new[] { "Sample" }, new ServiceFormsetRepository(new java.io.File(content)).getFormsetIds());
        }
    }
}
