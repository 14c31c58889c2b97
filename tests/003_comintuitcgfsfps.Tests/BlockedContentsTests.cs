using System;
using System.IO;
using Xunit;
using com.intuit.cg.fs.fps.exception;
using com.intuit.cg.fs.fps.ml.form;
using com.intuit.cg.fs.fps.ml.printlist;
using com.intuit.cg.fs.fps.repository;

namespace Tests003
{
    // A repository refuses to print a formset version that its blockedContents.xml lists.
    public class BlockedContentsTests
    {
        private static java.io.InputStream Stream(string xml)
        {
            return new java.io.ByteArrayInputStream(System.Text.Encoding.UTF8.GetBytes(xml));
        }

        private static FmlRoot FormML(string version)
        {
            return FmlRoot.create(Stream("<FormML><formset id=\"Sample\" cidImplementationVersion=\"" + version + "\"><form id=\"FormA\"/></formset></FormML>"));
        }

        [Fact]
        public void RepositoryRefusesOnlyTheBlockedFormsetVersion()
        {
            // A unique folder per run keeps concurrent runs apart. The finally block removes it
            // even when an assertion fails.
            string dir = Path.Combine(Path.GetTempPath(), "fps003-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            try
            {
                File.WriteAllText(Path.Combine(dir, "blockedContents.xml"),
                    "<BlockedContentsML><blockedContentVersion formsetId=\"Sample\" version=\"2019.1.0.2\"/></BlockedContentsML>");
                var repository = new ServiceFormsetRepository(new java.io.File(dir));
                PlmlRoot printList = PlmlRoot.create(Stream("<PrintListML><formset id=\"Sample\"><form id=\"FormA\"/></formset></PrintListML>"));

                // Only the listed version is refused. The next patch version must pass without an
                // exception.
                Assert.Throws<BlockedContentVersionException>(() => repository.checkForBlockedContent(printList, FormML("2019.1.0.2")));
                repository.checkForBlockedContent(printList, FormML("2019.1.0.3"));
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }
    }
}
