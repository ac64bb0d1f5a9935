/*
 * Drives a freshly navigated MainPage with the stub's touch events and checks the Line shapes its
 * paint canvas gains. Strokes chain segments only while the finger is down, crayon taps set the
 * colour of later lines, and the trash button empties the canvas. Every test reads its result
 * through Lines, which writes each child of paint as its two end points plus the brush colour in
 * #AARRGGBB form.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Media;
using System.Windows.Shapes;
using Xunit;

namespace fingerpaint.Tests
{
    public class PaintTests
    {
        private readonly MainPage page;

        /// <summary>
        /// xUnit builds a new instance for each test, so every test starts with its own App and an
        /// empty canvas.
        /// </summary>
        public PaintTests()
        {
            var app = new App();
            app.RootFrame.Navigate(new Uri("/MainPage.xaml", UriKind.Relative));
            page = (MainPage)app.RootFrame.Content;
        }

        // Finger down at the first point, moves through the others, then up.
        private void Stroke(params double[] xy)
        {
            page.paint.Touch("down", new Point(xy[0], xy[1]));
            for (var i = 2; i < xy.Length; i += 2)
                page.paint.Touch("move", new Point(xy[i], xy[i + 1]));
            page.paint.Touch("up", new Point());
        }

        private string[] Lines()
        {
            // Casts each child to Line, so any other element on paint would make this throw
            // InvalidCastException.
            return page.paint.Children.Cast<Line>()
                .Select(l => $"({l.X1},{l.Y1})-({l.X2},{l.Y2}) {((SolidColorBrush)l.Stroke).Color}").ToArray();
        }

        [Fact]
        public void StrokeDrawsChainedSegmentsOnlyWhileTheFingerIsDown()
        {
            Stroke(10, 10, 20, 20, 30, 25);
            // Each move while down adds a segment from the new point back to the previous one, so
            // X1,Y1 is the newer end; the finger is up now, so this move must add nothing.
            page.paint.Touch("move", new Point(40, 40));
            Assert.Equal(new[] { "(20,20)-(10,10) #FF0000FF", "(30,25)-(20,20) #FF0000FF" }, Lines());
            foreach (Line line in page.paint.Children)
            {
                Assert.Equal(15, line.StrokeThickness);
                Assert.Equal(0.5, line.Opacity);
                Assert.Equal(PenLineCap.Round, line.StrokeStartLineCap);
                Assert.Equal(PenLineCap.Round, line.StrokeEndLineCap);
            }

            // This stroke starts fresh at (50,50) rather than chaining on from (30,25), and it
            // keeps the default blue.
            Stroke(50, 50, 60, 60);
            Assert.Equal("(60,60)-(50,50) #FF0000FF", Lines()[2]);
        }

        [Theory]
        [InlineData("gray", "#FF808080")]
        [InlineData("red", "#FFFF0000")]
        [InlineData("blue", "#FF0000FF")]
        [InlineData("orange", "#FFFF7800")]
        [InlineData("green", "#FF00FF00")]
        [InlineData("black", "#FF322A2A")]
        [InlineData("purple", "#FFC802C8")]
        [InlineData("yellow", "#FFFFFF00")]
        public void CrayonTapSetsTheColourOfNewLines(string crayon, string colour)
        {
            page.grid.Children.OfType<Ellipse>().Single(e => e.Name == crayon).Touch("down", new Point());
            Stroke(1, 1, 2, 2);
            Assert.Equal("(2,2)-(1,1) " + colour, Lines().Single());
        }

        [Fact]
        public void TrashClearsTheCanvasAndDrawingGoesOn()
        {
            Stroke(1, 1, 2, 2, 3, 3);
            page.btnDelete.Touch("down", new Point());
            Assert.Empty(page.paint.Children);
            Stroke(1, 1, 2, 2);
            Assert.Single(page.paint.Children);
        }
    }
}
