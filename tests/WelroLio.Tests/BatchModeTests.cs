using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using concretefastenings;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using DrataRel;
using Xunit;

namespace WelroLio.Tests
{
    /// <summary>The batch mode "/tstestauto /taal=nl-nl /dir=DIR" on .htb files the program saved.</summary>
    public class BatchModeTests
    {
        private static void Choose(frmMain main, string radioGroup, int index)
        {
            var radio = ProgramDriver.Get<RadioGroup>(ProgramDriver.Get<dlgAlgemeen>(main, "_dlgAlgemeen"), radioGroup);
            radio.SelectedIndex = index;
            Application.DoEvents();
        }

        /// <summary>Types into a field that takes its value when it is left, and leaves it.</summary>
        private static void Enter(frmMain main, int tab, Control dialog, string field, string text, string next)
        {
            ProgramDriver.Get<XtraTabControl>(main, "xtraTabControl1").SelectedIndex = tab;
            main.Activate();
            ProgramDriver.Get<Control>(dialog, field).Focus();
            ProgramDriver.Type(dialog, field, text);
            ProgramDriver.Get<Control>(dialog, next).Focus();
            Application.DoEvents();
        }

        private static void SaveAs(frmMain main, string path)
        {
            typeof(frmMain).GetProperty("DocName", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(main, path);
            ProgramDriver.Call(main, "SaveFile");
        }

        private static List<string> Values(ConcreteFasteningModel model, ConcreteFasteningsDesign design)
        {
            var values = design.Unitychecklist.Where(uc => uc.Value > 0).Select(uc => uc.ToString()).ToList();
            values.Add(model.AnkerProperties.Description);
            return values;
        }

        [Fact]
        public void TsTestAutoWritesTheReportOfEachFileAndTheErrorFileOfAFaultyOne()
        {
            string root = Path.Combine(Path.GetTempPath(), "batch" + System.Guid.NewGuid().ToString("N"));
            string dir = Path.Combine(root, "invoer"), refs = Path.Combine(root, "refresults", "soldarix", "nl-nl");
            Directory.CreateDirectory(dir);
            Directory.CreateDirectory(refs);
            var expected = new Dictionary<string, List<string>>();

            frmMain main = ProgramDriver.Start();
            try
            {
                Enter(main, 0, ProgramDriver.Get<dlgAlgemeen>(main, "_dlgAlgemeen"), "txtProjectOmschrijving", "Kolomvoet hal 3", "txtKlant");
                Choose(main, "radioGroupBevestigingsAnkers", 0);
                var cur = ProgramDriver.Get<dlgBerekeningCUR25>(main, "_dlgBerekeningCUR25");
                ProgramDriver.Type(cur, "txtNdz", "12");
                ProgramDriver.Type(cur, "txtVdx", "3");
                expected["cur25"] = Values(cur.Cur25Model, cur.Cur25Design);
                SaveAs(main, Path.Combine(dir, "cur25.htb"));
                ProgramDriver.Type(cur, "txtc1_1", "10");                         // edge distance below c min
                SaveAs(main, Path.Combine(dir, "fout.htb"));

                Choose(main, "radioGroupBevestigingsAnkers", 1);
                var en = ProgramDriver.Get<dlgBerekeningEN1992_2_4>(main, "_dlgBerekeningEN1992_2_4");
                SaveAs(main, Path.Combine(dir, "zonderkrachten.htb"));           // no forces: no report
                ProgramDriver.Type(en, "txtNdz", "15");
                ProgramDriver.Type(en, "txtVdx", "4");
                expected["en1992"] = Values(en.En1992_4_2Model, en.En1992_4_2Design);
                SaveAs(main, Path.Combine(dir, "en1992.htb"));

                Choose(main, "radioGroupHijsberekening", 0);
                var velrera = ProgramDriver.Get<dlgBerekeningVelreRa>(main, "_dlgBerekeningVelreRa");
                Enter(main, 1, velrera, "txtGewichtElement", "25", "txtDekking");
                expected["velrera"] = Values(velrera.VelreRaModel, velrera.VelreRaDesign);
                expected["velrera"].Add(velrera.VelreRaModel.DesignForce.ToString("F2"));
                SaveAs(main, Path.Combine(dir, "velrera.htb"));
            }
            finally { ProgramDriver.Close(main); }

            var batch = new frmMain(true, true, "nl-nl", dir, "/tstestauto/taal=nl-nl/dir=" + dir);   // as Program.Main builds it
            bool timedOut = false;
            using (var limit = new Timer { Interval = 60000 })
            {
                limit.Tick += (s, e) => { timedOut = true; batch.Close(); };
                limit.Start();
                Application.Run(batch);
            }
            Assert.False(timedOut, "the batch did not close by itself");

            foreach (var file in expected)
            {
                string text = File.ReadAllText(Path.Combine(refs, file.Key + ".ref"), Encoding.GetEncoding("ISO-8859-1"));
                Assert.Contains("Kolomvoet hal 3", text);
                Assert.DoesNotContain("  ", text);                                // trimmed
                foreach (string value in file.Value)
                    Assert.True(text.Contains(value), file.Key + ": " + value + " in " + string.Join("|", file.Value));
            }
            string[] error = File.ReadAllLines(Path.Combine(refs, "fout.ref"));
            Assert.Equal("Error in input", error[2]);
            Assert.Contains("c1,1", error[4]);
            Assert.False(File.Exists(Path.Combine(refs, "zonderkrachten.ref")));
            Directory.Delete(root, true);
        }

        [Fact]
        public void TextReportThatCannotBeWrittenGivesTheCursorBack()
        {
            object language = ProgramDriver.Settings["Language"];
            string root = Path.Combine(Path.GetTempPath(), "batch" + System.Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(root, "invoer"));                 // no refresults folder beside it
            var main = new frmMain(true, false, "nl-nl", "", "TSTEST/taal=nl-nl");   // Program.Main with "TSTEST /taal=nl-nl"
            try
            {
                main.Show();
                Application.DoEvents();
                Choose(main, "radioGroupBevestigingsAnkers", 0);
                ProgramDriver.Type(ProgramDriver.Get<dlgBerekeningCUR25>(main, "_dlgBerekeningCUR25"), "txtNdz", "12");
                typeof(frmMain).GetProperty("DocName", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(main, Path.Combine(root, "invoer", "job.htb"));
                ProgramDriver.Call(main, "make_output", concretefasteningsprinter.typeOutput.Text);
                Assert.Equal(Cursors.Default, main.Cursor);
            }
            finally { ProgramDriver.Close(main); ProgramDriver.Settings["Language"] = language; Directory.Delete(root, true); }
        }
    }
}
