/*
 * Tests the import of content-package manifests: parsing them into the manifestType tree, printing
 * that tree, writing it back to disk, and deserialising V1P1 metadata written in several
 * namespaces. Each test builds XML as text with Manifest, Item and Lom and writes it through Write
 * in a chosen encoding. It then checks the parsed tree with AssertTree or compares the console
 * text captured by ShowTree. xUnit creates one instance per test, so each test gets its own
 * temporary folder, which Dispose removes.
 */
using System;
using System.IO;
using System.Text;
using Veldabex.Ims.ContentPackaging.Welrodor;
using Veldabex.Ims.Import;
using Xunit;
using V1P1 = Veldabex.Ims.ContentPackaging.V1P1;

namespace Program.Tests
{
    public sealed class ImsImportTests : IDisposable
    {
        /// <summary>
        /// Default namespace of the manifest root. Tests pass it or leave it out to show that both
        /// forms import alike.
        /// </summary>
        private const string ImsCp = "http://www.imsproject.org/xsd/imscp_rootv1p1p2";

        /// <summary>
        /// Each test instance gets its own folder, so files written by different tests never
        /// collide.
        /// </summary>
        private readonly string folder = Directory.CreateTempSubdirectory("ims").FullName;

        public void Dispose()
        {
            // The recursive delete removes every manifest and copy the test wrote.
            Directory.Delete(folder, true);
        }

        /// <summary>
        /// Builds a manifest with default organisation ORG, a table of contents titled by the
        /// argument, a first item with LOM metadata, a second item with a nested child and no
        /// metadata, and one resource with two files. A null namespace leaves the xmlns attribute
        /// out, so the elements are unqualified. The title is inserted as raw text, so it must
        /// contain no markup characters.
        /// </summary>
        private static string Manifest(string rootNamespace, string title)
        {
            string xmlns = rootNamespace == null ? "" : " xmlns=\"" + rootNamespace + "\"";
            return "<manifest identifier=\"M1\"" + xmlns + " xmlns:imsmd=\"http://www.imsglobal.org/xsd/imsmd_v1p2\">"
                + "<organizations default=\"ORG\"><tableofcontents><title>" + title + "</title>"
                + "<item identifier=\"I1\"><title>Intro</title><metadata><imsmd:lom><imsmd:general><imsmd:title>"
                + "<imsmd:langstring xml:lang=\"en\">Intro LOM</imsmd:langstring></imsmd:title></imsmd:general></imsmd:lom></metadata></item>"
                + "<item><title>Claims</title><item><title>Report</title></item></item>"
                + "</tableofcontents></organizations>"
                + "<resources><resource identifier=\"R1\" type=\"webcontent\"><file href=\"a.html\"/><file href=\"a.css\"/></resource></resources>"
                + "</manifest>";
        }

        private string Write(string name, string text, Encoding encoding)
        {
            string path = Path.Combine(folder, name);
            // WriteAllText writes the encoding's byte order mark when it has one, as Encoding.UTF8
            // and BigEndianUnicode do. It writes no mark for Latin1 or for new
            // UTF8Encoding(false).
            File.WriteAllText(path, text, encoding);
            return path;
        }

        /// <summary>
        /// Checks the fixed parts of the tree that Manifest builds: the default attribute, the TOC
        /// title, the LOM title on the first item, the nested second item with null metadata, and
        /// the resource. The second file being a.css shows that file order is kept.
        /// </summary>
        private static void AssertTree(manifestType manifest, string title)
        {
            Assert.Equal("ORG", manifest.organizations[0].@default);
            tableofcontentsType toc = manifest.organizations[0].tableofcontents[0];
            Assert.Equal(title, toc.title);
            Assert.Equal("Intro LOM", toc.item[0].metadata.lom.general.title[0].Value);
            Assert.Equal("Report", toc.item[1].item[0].title);
            Assert.Null(toc.item[1].metadata);
            resourceType resource = manifest.resources[0].resource[0];
            Assert.Equal("R1", resource.identifier);
            Assert.Equal("webcontent", resource.type);
            Assert.Equal("a.css", resource.file[1].href);
        }

        [Fact]
        public void ImportsManifestsWithAndWithoutTheDefaultNamespace()
        {
            ImsImport_v1p0_Welrodor importer = new ImsImport_v1p0_Welrodor();
            // Both files are BOM-less UTF-8, so only the namespace differs between the two
            // imports.
            AssertTree(importer.Import(Write("ns.xml", Manifest(ImsCp, "Basics"), new UTF8Encoding(false))), "Basics");
            AssertTree(importer.Import(Write("plain.xml", Manifest(null, "Basics"), new UTF8Encoding(false))), "Basics");
        }

        [Fact]
        public void ImportsInTheEncodingTheFileDeclaresOrMarks()
        {
            ImsImport_v1p0_Welrodor importer = new ImsImport_v1p0_Welrodor();
            // The Latin-1 file has no byte order mark, so reading its umlauts correctly depends on
            // the encoding declared in the prolog. The UTF-16 big-endian and UTF-8 files have no
            // declaration and rely on their byte order marks instead.
            string latin1 = "<?xml version=\"1.0\" encoding=\"ISO-8859-1\"?>" + Manifest(ImsCp, "Schadenübersicht für Ärzte");
            AssertTree(importer.Import(Write("latin1.xml", latin1, Encoding.Latin1)), "Schadenübersicht für Ärzte");
            AssertTree(importer.Import(Write("utf16.xml", Manifest(ImsCp, "Größe"), Encoding.BigEndianUnicode)), "Größe");
            AssertTree(importer.Import(Write("utf8.xml", Manifest(ImsCp, "Größe"), Encoding.UTF8)), "Größe");
        }

        /// <summary>
        /// Runs the static ShowTree with Console.Out redirected into a StringWriter and returns
        /// what it printed. The finally block restores the original writer even if ShowTree throws.
        /// </summary>
        private static string ShowTree(manifestType manifest, bool resources)
        {
            TextWriter console = Console.Out;
            StringWriter output = new StringWriter();
            Console.SetOut(output);
            try
            {
                ImsImport_v1p0_Welrodor.ShowTree(manifest, resources);
            }
            finally
            {
                Console.SetOut(console);
            }
            return output.ToString();
        }

        [Fact]
        public void ShowTreePrintsTheItemsAndOptionallyTheResources()
        {
            manifestType manifest = new ImsImport_v1p0_Welrodor().Import(Write("show.xml", Manifest(ImsCp, "Basics"), Encoding.UTF8));
            string nl = Environment.NewLine;
            // The heading ends in Environment.NewLine, while each tree line starts with a literal
            // CR LF, so the expected text mixes both forms exactly as they are printed. Intro gets
            // the [MD] mark because it is the only item with metadata.
            string tree = "Building Tree..." + nl + nl
                + "\r\nOrganization: ORG"
                + "\r\n   TabContent: Basics"
                + "\r\n      Item: Intro[MD]"
                + "\r\n      Item: Claims"
                + "\r\n         Item: Report";
            Assert.Equal(tree, ShowTree(manifest, false));
            // With resources on, a Resources section follows. It lists each resource as its
            // identifier with its type in brackets, then its files in order.
            Assert.Equal(tree + "\r\n\r\nResources:" + nl + "\r\nRes: R1[webcontent]\r\n   File: a.html\r\n   File: a.css", ShowTree(manifest, true));
            // A null manifest prints nothing, not even the heading.
            Assert.Equal("", ShowTree(null, true));
        }

        [Fact]
        public void WritesTheImportedManifestSoThatItReadsBackEqual()
        {
            ImsImport_v1p0_Welrodor importer = new ImsImport_v1p0_Welrodor();
            string copy = Path.Combine(folder, "copy.xml");
            // Before any import there is no manifest to write, so the call returns false and
            // creates no file.
            Assert.False(importer.WriteManifestToFile(copy));
            Assert.False(File.Exists(copy));

            // The title is plain ASCII, so this Latin-1 file without a declaration reads the same
            // as UTF-8.
            manifestType manifest = importer.Import(Write("source.xml", Manifest(ImsCp, "Grundlagen der Sachversicherung"), Encoding.Latin1));
            Assert.True(importer.WriteManifestToFile(copy));
            manifestType reread = new ImsImport_v1p0_Welrodor().Import(copy);
            AssertTree(reread, "Grundlagen der Sachversicherung");
            // Comparing the printed trees, resources included, checks that the round trip keeps
            // every item, title and file in order.
            Assert.Equal(ShowTree(manifest, true), ShowTree(reread, true));
        }

        [Fact]
        public void ReadsV1P1MetadataAsARecordOrAsLomInEachNamespace()
        {
            // Builds one organisation with five items: a V1P1 record, then LOM blocks under three
            // different namespace prefixes, then one item holding two LOM blocks in different
            // namespaces. The prefixes are bound on the root, so the fragments from Item and Lom
            // need no declarations of their own.
            string xml = "<manifest xmlns=\"" + ImsCp + "\" xmlns:md=\"http://www.imsproject.org/xsd/ims_md_rootv1p1\""
                + " xmlns:p=\"http://www.imsproject.org/xsd/imsmd_rootv1p2p1\" xmlns:g=\"http://www.imsglobal.org/xsd/imsmd_rootv1p2p1\""
                + " xmlns:v=\"http://www.imsglobal.org/xsd/imsmd_v1p2\" xmlns:adlcp=\"http://www.adlnet.org/xsd/adlcp_rootv1p2\">"
                + "<organizations default=\"O\"><organization identifier=\"O\"><title>Org</title>"
                + Item("<md:record><md:general><md:title><md:langstring xml:lang=\"de\">Record</md:langstring></md:title></md:general></md:record>")
                + Item(Lom("p", "Project"))
                + Item(Lom("g", "Global"))
                + Item(Lom("v", "V1P2"))
                + Item(Lom("v", "Last") + Lom("g", "First"))
                + "</organization></organizations></manifest>";

            // Deserialises with IMSXMLSerializer directly rather than through the importer, so
            // only the V1P1 type mapping is under test.
            V1P1.manifestType manifest = (V1P1.manifestType)new IMSXMLSerializer(typeof(V1P1.manifestType)).Deserialize(new StringReader(xml));
            V1P1.itemType[] items = manifest.organizations[0].organization[0].item;
            Assert.Equal("Org", manifest.organizations[0].organization[0].title);
            Assert.Equal("Record", items[0].metadata.record.general.title.langstring[0].Value);
            Assert.Equal("de", items[0].metadata.record.general.title.langstring[0].lang);
            // A record fills only the record property; lom stays null.
            Assert.Null(items[0].metadata.lom);
            Assert.Equal("Project", items[1].metadata.lom.general.title[0].Value);
            Assert.Equal("Global", items[2].metadata.lom.general.title[0].Value);
            Assert.Equal("V1P2", items[3].metadata.lom.general.title[0].Value);
            // A v-namespace block on its own fills lom. Beside a g-namespace block, though, the g
            // block takes lom and the v block goes to lom_v1p2, even though v comes first in the
            // XML.
            Assert.Equal("First", items[4].metadata.lom.general.title[0].Value);
            Assert.Equal("Last", items[4].metadata.lom_v1p2.general.title[0].Value);
            // trackable is read from the namespace declared on its own element, and masteryscore
            // from the adlcp prefix; both land in plain string properties.
            Assert.Equal("yes", items[0].trackable_v1);
            Assert.Equal("90", items[0].masteryscore);
        }

        /// <summary>
        /// Wraps the metadata in an item that also carries masteryscore and trackable, so every
        /// item reads as 90 and yes.
        /// </summary>
        private static string Item(string metadata)
        {
            return "<item><title>T</title><adlcp:masteryscore>90</adlcp:masteryscore>"
                + "<trackable xmlns=\"http://www.e-learning-versicherungswirtschaft.de/xsd/ins_v1\">yes</trackable>"
                + "<metadata>" + metadata + "</metadata></item>";
        }

        /// <summary>
        /// Builds a minimal LOM holding only a general title under the given prefix. Unlike the
        /// record, it sets no xml:lang.
        /// </summary>
        private static string Lom(string prefix, string title)
        {
            return "<" + prefix + ":lom><" + prefix + ":general><" + prefix + ":title><" + prefix + ":langstring>" + title
                + "</" + prefix + ":langstring></" + prefix + ":title></" + prefix + ":general></" + prefix + ":lom>";
        }

        [Fact]
        public void ExceptionImportNamesTheLocationAndKeepsTheCause()
        {
            Assert.Equal("Bad file", new ExceptionImport("Bad file").Message);
            // Given a location, the message appends it after one space as Location: followed by
            // the quoted name.
            Assert.Equal("Bad file Location:\"imsmanifest.xml\"", new ExceptionImport("Bad file", "imsmanifest.xml").Message);
            IOException cause = new IOException("disk");
            ExceptionImport e = new ExceptionImport(cause, "Bad file");
            Assert.Same(cause, e.InnerException);
            // The cause constructor keeps the exception as InnerException and uses only the text
            // as the message.
            Assert.Equal("Bad file", e.Message);
        }
    }
}
