/*
 * Uses reflection to check that setting each ExtensionListItem property raises PropertyChanged
 * once, under that property's name. It also checks that every binding path in the card control and
 * the main window's item template names a property of ExtensionListItem.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using Xunit;

namespace MPExtensionsManager.Tests
{
    public class ExtensionListItemTests
    {
        [Fact]
        public void EachSetterRaisesPropertyChangedUnderItsOwnName()
        {
            var item = new ExtensionListItem();
            // Set before subscribing, so this change is never recorded.
            item.ExtensionName = "no listener yet";

            var raised = new List<string>();
            item.PropertyChanged += (sender, e) => raised.Add(e.PropertyName);
            foreach (var property in typeof(ExtensionListItem).GetProperties())
            {
                raised.Clear();
                // Writing back the current value must still raise exactly one notification.
                property.SetValue(item, property.GetValue(item));
                Assert.Equal(new[] { property.Name }, raised);
            }
        }

        [Fact]
        public void EveryItemBindingPathNamesAPropertyOfExtensionListItem()
        {
            XNamespace wpf = "http://schemas.microsoft.com/winfx/2006/xaml/presentation";
            var card = XDocument.Load(SourcePath("CustomControls/UserControl1.xaml")).Root;
            var template = XDocument.Load(SourcePath("MainWindow.xaml")).Descendants(wpf + "ListBox.ItemTemplate").Single();
            var properties = typeof(ExtensionListItem).GetProperties().Select(p => p.Name).ToList();

            foreach (var part in new[] { card, template })
            {
                // Takes the first path after "{Binding", with or without "Path=": "{Binding
                // Path=Version, Mode=OneWay}" yields "Version".
                var paths = part.DescendantsAndSelf().Attributes()
                    .Select(a => Regex.Match(a.Value, @"^\{Binding\s+(?:Path=)?([\w.]+)\s*[,}]"))
                    .Where(m => m.Success).Select(m => m.Groups[1].Value).ToList();
                Assert.NotEmpty(paths);
                Assert.All(paths, path => Assert.Contains(path, properties));
            }
        }

        static string SourcePath(string name, [CallerFilePath] string here = "")
        {
            // CallerFilePath gives this file's compile-time path, so "src" sits beside the tests
            // folder.
            return Path.Combine(Path.GetDirectoryName(here), "..", "src", name);
        }
    }
}
