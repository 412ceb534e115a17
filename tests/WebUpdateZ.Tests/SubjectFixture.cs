using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using WebUpdateZ;
using Xunit;

// The module keeps its state in static fields, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WebUpdateZ.Tests
{
    // Each test gets a subject of its own, a folder for its data folders, and a fresh
    // strctMySubject; the subject's keys in every edition and the folder go afterwards.
    public abstract class SubjectFixture : IDisposable
    {
        protected readonly string Subject = "Test" + Guid.NewGuid().ToString("N");
        protected readonly string Folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
        private string blocked;

        protected SubjectFixture()
        {
            Directory.CreateDirectory(Folder);
            mdlCommon.strctMySubject = new mdlCommon.SUBJECT_INFO { sSubjectNameEN = Subject, sSubjectNameJP = "科目" };
        }

        public void Dispose()
        {
            if (blocked != null)
                File.Delete(blocked);
            for (int year = 2002; year <= 2017; year++)
            {
                Registry.LocalMachine.DeleteSubKeyTree(@"SOFTWARE\LANRILOR\XAM" + year + @"\" + Subject, false);
                Registry.CurrentUser.DeleteSubKeyTree(@"SOFTWARE\LANRILOR\XAM" + year + @"\" + Subject, false);
            }
            Directory.Delete(Folder, true);
        }

        protected void SetMachine(string edition, string name, string value, string subKey = "")
        {
            Registry.SetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\LANRILOR\" + edition + @"\" + Key(subKey), name, value);
        }

        protected void SetUser(string name, string value)
        {
            Registry.SetValue(@"HKEY_CURRENT_USER\SOFTWARE\LANRILOR\XAM2017\" + Subject, name, value);
        }

        private string Key(string subKey)
        {
            return Subject + (subKey == "" ? "" : @"\" + subKey);
        }

        protected object GetMachine(string edition, string name, string subKey = "")
        {
            return Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\LANRILOR\" + edition + @"\" + Key(subKey), name, null);
        }

        // Puts a file where Mono's machine store keeps the subject's XAM2017 key (or its subkey),
        // so that writing the key fails as it does for a user who may not write the store.
        protected void BlockMachineKey(string subKey = "")
        {
            string store = Environment.GetEnvironmentVariable("MONO_REGISTRY_PATH") ?? "/etc/mono/registry";
            blocked = Path.Combine(store, "LocalMachine", "software", "lanrilor", "xam2017", Key(subKey).Replace('\\', '/').ToLower());
            Directory.CreateDirectory(Path.GetDirectoryName(blocked));
            File.WriteAllText(blocked, "");
        }

        // A data folder that exists.
        protected string DataFolder(string name)
        {
            return Directory.CreateDirectory(Path.Combine(Folder, name)).FullName;
        }

        protected static void ReadRegistry()
        {
            typeof(mdlCommon).GetMethod("ReadRegistry", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
        }

        // Runs act and answers every message box it shows with the button of that text (or its
        // only button, so that no test hangs); returns the captions of the boxes answered.
        protected static List<string> Answering(string button, Action act)
        {
            var captions = new List<string>();
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (sender, e) =>
                {
                    foreach (Form box in Application.OpenForms.Cast<Form>().ToList())
                    {
                        List<Button> buttons = box.Controls.OfType<Button>().ToList();
                        Button answer = buttons.FirstOrDefault(b => b.Text == button) ?? buttons.FirstOrDefault();
                        if (answer != null)
                        {
                            captions.Add(box.Text);
                            answer.PerformClick();
                        }
                    }
                };
                timer.Start();
                act();
            }
            return captions;
        }
    }
}
