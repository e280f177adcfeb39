/*
 * Runs the updater end to end and checks which local files it replaces. Each case makes a server
 * folder and an application folder side by side in a fresh temp directory. It fills them with
 * assemblies carrying file versions and with text files given set write times. RunUpdater then
 * writes the update list into the server folder, serves that folder over local HTTP and runs the
 * updater under Mono with the application folder as MainPath. Each entry chooses comparison by
 * version or by date; for dates, the listed value decides, not the server file's own time. The
 * last case calls the form's private start method directly and checks that the main file survives
 * a failed start.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;
using System.Windows.Forms;
using AutoUpdate;
using Xunit;

namespace zalvaNex.Tests
{
    public class AutoUpdateTests
    {
        [Fact]
        public void NewerFilesAreDownloadedAndTheCurrentOneIsLeft()
        {
            // NewDir makes only srv; app is the sibling path, and it comes into being when Dll or
            // Text first writes under it.
            string srv = NewDir("srv"), app = Path.Combine(Path.GetDirectoryName(srv), "app");
            Dll(Path.Combine(srv, "bin", "Lib.dll"), "1.0.0.6");
            Dll(Path.Combine(app, "bin", "Lib.dll"), "1.0.0.5");
            // Every text file, on the server and locally, gets this same write time, so only the
            // dates written in the list decide.
            var old = new DateTime(2024, 5, 1, 9, 30, 0);
            // notes.txt is listed a month later than its local time, so it is replaced.
            Text(srv, "notes.txt", "new", old);
            Text(app, "notes.txt", "old", old);
            // current.txt is listed at exactly its local write time, so it counts as current and
            // the local text stays.
            Text(srv, "current.txt", "server", old);
            Text(app, "current.txt", "local", old);

            // The shortcut element nested in the notes entry uses {MainPath}, which the last
            // assertion expects to resolve to the application folder.
            RunUpdater(srv, app, Entry(@"bin\Lib.dll", "version", "1.0.0.6", "")
                + Entry("notes.txt", "date", "", "20240601120000",
                    @"<shortcut path=""{MainPath}\links\Notes.lnk"" target_path=""{MainPath}\notes.txt"" icon_location="""" arguments="""" description=""Notes""/>")
                + Entry("current.txt", "date", "", "20240501093000"));

            Assert.Equal("1.0.0.6", FileVersionInfo.GetVersionInfo(Path.Combine(app, "bin", "Lib.dll")).FileVersion);
            Assert.False(File.Exists(Path.Combine(app, "bin", "Lib.dll.Tmp")));
            Assert.Equal("new", File.ReadAllText(Path.Combine(app, "notes.txt")));
            // A replaced file takes the listed date as its write time, not the moment of download.
            Assert.Equal(new DateTime(2024, 6, 1, 12, 0, 0), File.GetLastWriteTime(Path.Combine(app, "notes.txt")));
            Assert.Equal("local", File.ReadAllText(Path.Combine(app, "current.txt")));
            // The links folder did not exist before the run, so the updater has to create it.
            Assert.True(File.Exists(Path.Combine(app, "links", "Notes.lnk")));
        }

        [Fact]
        public void VersionsAreComparedPartByPartAndDatesToTheMinute()
        {
            string srv = NewDir("srv"), app = Path.Combine(Path.GetDirectoryName(srv), "app");
            // 1.0.0.10 is newer than 1.0.0.9; an older version is not taken; "1, 0, 0, 5" (as resource compilers write it) is 1.0.0.5
            Dll(Path.Combine(srv, "a.dll"), "1.0.0.10");
            // Parts are compared as numbers: as strings "10" sorts before "9", yet a.dll is
            // replaced.
            Dll(Path.Combine(app, "a.dll"), "1.0.0.9");
            Dll(Path.Combine(srv, "b.dll"), "2.0.0.0");
            Dll(Path.Combine(app, "b.dll"), "2.1.0.0");
            Dll(Path.Combine(srv, "c.dll"), "1.0.0.6");
            Dll(Path.Combine(app, "c.dll"), "1, 0, 0, 5");
            // a later minute is newer; the seconds are not compared; an older date is not taken
            var local = new DateTime(2024, 5, 1, 9, 30, 0);
            // All three files start at 09:30:00 locally. d is listed at 09:31:00 and is replaced;
            // e is listed at 09:30:59 and is kept, since only minutes count; f is listed a month
            // earlier and is kept.
            foreach (string name in new[] { "d.txt", "e.txt", "f.txt" }) {
                Text(srv, name, "new", local);
                Text(app, name, "old", local);
            }

            RunUpdater(srv, app, Entry("a.dll", "version", "1.0.0.10", "") + Entry("b.dll", "version", "2.0.0.0", "")
                + Entry("c.dll", "version", "1.0.0.6", "") + Entry("d.txt", "date", "", "20240501093100")
                + Entry("e.txt", "date", "", "20240501093059") + Entry("f.txt", "date", "", "20240401093000"));

            Assert.Equal("1.0.0.10", FileVersionInfo.GetVersionInfo(Path.Combine(app, "a.dll")).FileVersion);
            Assert.Equal("2.1.0.0", FileVersionInfo.GetVersionInfo(Path.Combine(app, "b.dll")).FileVersion);
            Assert.Equal("1.0.0.6", FileVersionInfo.GetVersionInfo(Path.Combine(app, "c.dll")).FileVersion);
            Assert.Equal("new", File.ReadAllText(Path.Combine(app, "d.txt")));
            Assert.Equal("old", File.ReadAllText(Path.Combine(app, "e.txt")));
            Assert.Equal("old", File.ReadAllText(Path.Combine(app, "f.txt")));
        }

        [Fact]
        public void AMainProgramThatCannotBeStartedIsKept()
        {
            // not executable: the start is refused (access denied), which says nothing of its format
            string main = Path.Combine(NewDir("app"), "zalvaNex.exe");
            File.WriteAllText(main, "main");
            using (var form = new frmUpdate { MainPathFile = main })
            using (var timer = new Timer { Interval = 50 }) {
                // Every 50 ms the timer closes any open modal form, so a dialog opened by the
                // start method cannot block the test thread.
                timer.Tick += (sender, e) => {
                    // ToList copies the forms first, because closing one changes OpenForms during
                    // the loop.
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                        box.Close();
                };
                timer.Start();
                _ = form.Handle; // the window that the closing Invoke needs
                // The method is private, so it is found by reflection and called with an empty
                // string as its only argument.
                typeof(frmUpdate).GetMethod("ExecuteMainUnloadForm", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { "" });
            }
            Assert.True(File.Exists(main));
        }

        // Runs AutoUpdate.exe, as the program starts it, against a local update server whose folder srv holds the list and the files.
        static void RunUpdater(string srv, string app, string list)
        {
            // The list is one list element wrapping the Entry strings, saved in srv under the name
            // the server answers for.
            File.WriteAllText(Path.Combine(srv, "UpdateXml.asp"), "<list>" + list + "</list>");
            var server = UpdateServer.Server.Start(srv, "http://127.0.0.1:18091/");
            try {
                // CodeBase is a file URI; LocalPath turns it into the updater's path. The quotes
                // keep a MainPath with spaces as one argument.
                var start = new ProcessStartInfo("mono", "\"" + new Uri(typeof(frmUpdate).Assembly.CodeBase).LocalPath
                    + "\" UpdateUrl=http://127.0.0.1:18091 \"MainPath=" + app + "\"") { UseShellExecute = false };
                // MONO_IOMAP=all lets Mono resolve the Windows-style paths in the list, such as
                // bin\Lib.dll.
                start.EnvironmentVariables["MONO_IOMAP"] = "all";
                using (var updater = Process.Start(start)) {
                    // A hung updater is killed after 60 seconds, so the test fails instead of
                    // waiting forever.
                    if (!updater.WaitForExit(60000)) {
                        updater.Kill();
                        Assert.Fail("the updater did not end");
                    }
                }
            } finally {
                // Closing in finally frees the port even when the updater times out or an
                // assertion fails.
                server.Close();
            }
        }

        /// <summary>
        /// Builds one file element. overwriteby picks "version" or "date", the date goes in
        /// yyyymmddhhnnss as fourteen digits, and register, runafter and askbeforerun are always 0.
        /// </summary>
        static string Entry(string filename, string overwriteby, string version, string date, string shortcut = "")
        {
            return "<file filename=\"" + filename + "\" path=\"{MainPath}\" overwriteby=\"" + overwriteby + "\" version=\"" + version
                + "\" yyyymmddhhnnss=\"" + date + "\" register=\"0\" runafter=\"0\" askbeforerun=\"0\" msgbeforerun=\"\">" + shortcut + "</file>";
        }

        /// <summary>
        /// A new GUID directory per call keeps each test's folders apart; the returned path is the
        /// named subfolder inside it.
        /// </summary>
        static string NewDir(string name)
        {
            return Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "autoupdate-" + Guid.NewGuid().ToString("N"), name)).FullName;
        }

        static void Text(string dir, string name, string text, DateTime time)
        {
            Directory.CreateDirectory(dir);
            File.WriteAllText(Path.Combine(dir, name), text);
            // The write time is set after writing, because writing the text stamps the current
            // time.
            File.SetLastWriteTime(Path.Combine(dir, name), time);
        }

        // An assembly with the given file version in its version resource.
        static void Dll(string path, string version)
        {
            string name = Path.GetFileName(path);
            var assembly = AppDomain.CurrentDomain.DefineDynamicAssembly(new AssemblyName(Path.GetFileNameWithoutExtension(name)),
                AssemblyBuilderAccess.Save, Directory.CreateDirectory(Path.GetDirectoryName(path)).FullName);
            // The version string goes into AssemblyFileVersionAttribute unchanged, so a form such
            // as "1, 0, 0, 5" is kept as written.
            assembly.SetCustomAttribute(new CustomAttributeBuilder(typeof(AssemblyFileVersionAttribute).GetConstructor(new[] { typeof(string) }), new object[] { version }));
            // The module file has the same name as the assembly file, so Save writes a single file
            // at path.
            assembly.DefineDynamicModule(name, name);
            // DefineVersionInfoResource builds the unmanaged version resource from the assembly's
            // attributes; that resource is what FileVersionInfo reads in the assertions.
            assembly.DefineVersionInfoResource();
            assembly.Save(name);
        }
    }
}
