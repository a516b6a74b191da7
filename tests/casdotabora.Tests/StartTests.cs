/*
 * Checks that the page named by App.xaml's StartupUri is compiled as BAML into the app assembly's
 * resources, loading both files from the test output folder.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Xml.Linq;
using Xunit;

namespace casdotabora.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartupUriNamesPageCompiledIntoApp()
        {
            var startupUri = XDocument.Load(Path.Combine(AppContext.BaseDirectory, "App.xaml")).Root.Attribute("StartupUri").Value;
            var app = Assembly.LoadFile(Path.Combine(AppContext.BaseDirectory, "casdotabora.dll"));
            using var resources = new ResourceReader(app.GetManifestResourceStream("casdotabora.g.resources"));

            var pages = resources.Cast<System.Collections.DictionaryEntry>().Select(e => (string)e.Key);

            // The expected key swaps the extension and lowercases it, so MainWindow.xaml becomes
            // mainwindow.baml.
            Assert.Contains(Path.ChangeExtension(startupUri, ".baml").ToLowerInvariant(), pages);
        }
    }
}
