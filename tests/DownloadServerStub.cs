using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;
using Microsoft.CSharp;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Threading;

namespace Tests
{
    /// <summary>
    /// Serves a folder on 127.0.0.1:48151 (the tests' App.config points the wizard there) with the
    /// stand-in download server's version list and packages, packed from stubs/downloadserver.
    /// </summary>
    public sealed class DownloadServerStub : IDisposable
    {
        /// <summary>
        /// HttpListener reserves the fixed prefix, so only one stub at a time can listen on port
        /// 48151; each must be disposed before the next starts.
        /// </summary>
        private readonly HttpListener _listener = new HttpListener();

        public DownloadServerStub()
        {
            Folder = Path.Combine(Path.GetTempPath(), "download-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Folder);
            var source = Path.Combine(RepositoryFolder, "stubs", "downloadserver");
            File.Copy(Path.Combine(source, "versions.txt"), Path.Combine(Folder, "versions.txt"));
            foreach (var line in File.ReadAllLines(Path.Combine(source, "versions.txt")))
            {
                // Each line is split into at least two fields, for example "display text;zip
                // name"; a line without ';' has no parts[1] and throws.
                var parts = line.Split(';');
                Pack(Path.Combine(source, "package"), parts[0], Path.Combine(Folder, parts[1]));
            }
            _listener.Prefixes.Add("http://127.0.0.1:48151/");
            _listener.Start();
            // The thread is a background thread, so it never keeps the test process alive.
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public string Folder { get; private set; }

        /// <summary>
        /// Counted for every request, including HEAD requests and 404s.
        /// </summary>
        public int Requests { get; private set; }

        public static string RepositoryFolder
        {
            get
            {
                // Walks up from the test binaries' folder to the first ancestor holding "stubs";
                // if none has it, Parent becomes null and the loop throws.
                var folder = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
                while (!Directory.Exists(Path.Combine(folder.FullName, "stubs"))) folder = folder.Parent;
                return folder.FullName;
            }
        }

        /// <summary>
        /// Packs the stand-in package as pack.sh does: version.txt holds the display text, and the
        /// stand-in program is compiled under the program's and the installers' names.
        /// </summary>
        public static void Pack(string packageFolder, string displayText, string zipFile)
        {
            // A unique work folder per call, deleted once the zip is written.
            var work = Path.Combine(Path.GetTempPath(), "package-" + Guid.NewGuid().ToString("N"));
            CopyFolder(packageFolder, work);
            // The CRLF ending is kept; readers such as InstallationRunTests.Text trim it off.
            File.WriteAllText(Path.Combine(work, "version.txt"), displayText + "\r\n");
            var programs = new List<string> { "Bin\\AutomationServer.exe" };
            // Besides the main program, every line of additions.txt names an installer in its
            // third ';'-separated field.
            programs.AddRange(File.ReadAllLines(Path.Combine(packageFolder, "Setup", "iBAS-Setup", "additions.txt")).Select(line => line.Split(';')[2]));
            foreach (var program in programs)
            {
                // Backslash paths are split and rejoined with Path.Combine, so they land in
                // subfolders on Unix as well.
                var target = Path.Combine(work, Path.Combine(program.Split('\\')));
                Directory.CreateDirectory(Path.GetDirectoryName(target));
                var result = new CSharpCodeProvider().CompileAssemblyFromFile(
                    new CompilerParameters { GenerateExecutable = true, OutputAssembly = target }, Path.Combine(packageFolder, "..", "StandIn.cs"));
                // The first compiler error becomes the exception message, so a failed compile
                // stops the test with its cause.
                if (result.Errors.HasErrors) throw new InvalidOperationException(result.Errors[0].ToString());
            }
            // ZipFile.CreateFromDirectory throws if zipFile already exists, which is why callers
            // such as InstallationRunTests.Package pack each file only once.
            ZipFile.CreateFromDirectory(work, zipFile);
            Directory.Delete(work, true);
        }

        private static void CopyFolder(string source, string target)
        {
            Directory.CreateDirectory(target);
            foreach (var file in Directory.GetFiles(source)) File.Copy(file, Path.Combine(target, Path.GetFileName(file)));
            foreach (var folder in Directory.GetDirectories(source)) CopyFolder(folder, Path.Combine(target, Path.GetFileName(folder)));
        }

        private void Serve()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = _listener.GetContext();
                }
                catch (HttpListenerException)
                {
                    // Closing the listener in Dispose makes GetContext throw one of these two
                    // exceptions, and Serve returns quietly.
                    return;
                }
                catch (ObjectDisposedException)
                {
                    return;
                }
                Requests++;
                // The URL path is mapped into Folder; a path naming a folder, such as "/", gets an
                // empty 200 answer, and anything else missing gets a 404.
                var file = Path.Combine(Folder, context.Request.Url.AbsolutePath.TrimStart('/'));
                if (File.Exists(file))
                {
                    var bytes = File.ReadAllBytes(file);
                    context.Response.ContentLength64 = bytes.Length;
                    // A HEAD request gets only the length header, without the body.
                    if (context.Request.HttpMethod != "HEAD") context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                }
                else if (!Directory.Exists(file))
                {
                    context.Response.StatusCode = 404;
                }
                context.Response.Close();
            }
        }

        public void Dispose()
        {
            _listener.Close();
            Directory.Delete(Folder, true);
        }
    }
}
