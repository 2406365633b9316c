/*
 * Checks that each binding path in the two XAML views resolves to public properties of its view
 * model type. The XAML is loaded from the source tree, the path is taken from each attribute value
 * that starts with a binding, and each dot-separated name is looked up on the type of the property
 * before it.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using Xunit;

namespace FlexGridSutdy200211004.Tests
{
    public class ViewBindingTests
    {
        [Theory]
        [InlineData("MainView.xaml", typeof(MainViewModel))]
        [InlineData("SubView.xaml", typeof(SubViewModel))]
        public void EveryBindingPath_ResolvesOnTheViewModel(string view, Type viewModel)
        {
            var xaml = XDocument.Load(Path.Combine(ProgramFolder(), view));
            // For "{Binding Path=Sub.Title}" the captured path is "Sub.Title", while "{Binding}"
            // does not match because a space must follow Binding.
            var paths = xaml.Descendants().Attributes()
                .Select(attribute => Regex.Match(attribute.Value, @"^\{Binding\s+(?:Path=)?([\w.]+)"))
                .Where(match => match.Success)
                .Select(match => match.Groups[1].Value)
                .ToList();
            Assert.NotEmpty(paths);

            foreach (var path in paths)
            {
                var type = viewModel;
                foreach (var name in path.Split('.'))
                {
                    var property = type.GetProperty(name);
                    Assert.True(property != null, $"{view}: {path} has no {name} on {type.Name}");
                    type = property!.PropertyType;
                }
            }
        }

        private static string ProgramFolder([CallerFilePath] string testFile = "")
        {
            // CallerFilePath fills testFile with this source file's path at compile time, so the
            // views are found in the source tree.
            return Path.Combine(Path.GetDirectoryName(testFile)!, "..", "..", "src", "FlexGridSutdy200211004", "FlexGridSutdy200211004");
        }
    }
}
