// Stand-in for the phone's shell: it launches fingerpaint as the phone does, hands the page the
// touches read from standard input ("down|move|up NAME [X Y]", one a line), and at the end of the
// input closes the app and prints each line drawn on the screen.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Shapes;
using Microsoft.Phone.Shell;

CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
var app = new fingerpaint.App();
var service = app.ApplicationLifetimeObjects.OfType<PhoneApplicationService>().Single();
service.RaiseLaunching();
app.RootFrame.Navigate(new Uri("/MainPage.xaml", UriKind.Relative));

string input;
while ((input = Console.ReadLine()) != null)
{
    var words = input.Split(' ', StringSplitOptions.RemoveEmptyEntries);
    if (words.Length == 0)
        continue;
    var name = words.Length > 1 ? words[1] : "";
    var element = Tree(app.RootFrame.Content).OfType<FrameworkElement>().FirstOrDefault(e => e.Name == name);
    if (element == null)
    {
        Console.WriteLine($"no element named '{name}': {input}");
        continue;
    }
    element.Touch(words[0], words.Length > 3 ? new Point(double.Parse(words[2]), double.Parse(words[3])) : new Point());
}

service.RaiseClosing();
foreach (var line in Tree(app.RootFrame.Content).OfType<Line>())
    Console.WriteLine($"line ({line.X1},{line.Y1}) to ({line.X2},{line.Y2}) {(line.Stroke as SolidColorBrush)?.Color} thickness {line.StrokeThickness} opacity {line.Opacity}");

static IEnumerable<UIElement> Tree(object element)
{
    if (element is not UIElement node)
        yield break;
    yield return node;
    var children = element is ContentControl control ? Tree(control.Content)
        : element is Panel panel ? panel.Children.SelectMany(Tree) : Enumerable.Empty<UIElement>();
    foreach (var child in children)
        yield return child;
}
