using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Shapes;
using Microsoft.Phone.Controls;
using Microsoft.Phone.Shell;

namespace fingerpaint
{
    public partial class MainPage : PhoneApplicationPage
    {
        // Konstruktor
        public MainPage()
        {
            InitializeComponent();
            old_point = point;
            // The "white" field initializer runs before this, so drawing starts in blue.
            colour = "blue";
        }

        private Point point;
        private Point old_point;
        private bool draw = false;
        private string colour = "white";

        // Wat gebeurt er nadat de pagina geladen is
        private void PhoneApplicationPage_Loaded(object sender, RoutedEventArgs e)
        {
            // als er op een van de kleurpotloden wordt geklikt, laad selectColor
            blue.MouseLeftButtonDown += new MouseButtonEventHandler(selectColor);
            yellow.MouseLeftButtonDown += new MouseButtonEventHandler(selectColor);
            black.MouseLeftButtonDown += new MouseButtonEventHandler(selectColor);
            gray.MouseLeftButtonDown += new MouseButtonEventHandler(selectColor);
            red.MouseLeftButtonDown += new MouseButtonEventHandler(selectColor);
            green.MouseLeftButtonDown += new MouseButtonEventHandler(selectColor);
            purple.MouseLeftButtonDown += new MouseButtonEventHandler(selectColor);
            orange.MouseLeftButtonDown += new MouseButtonEventHandler(selectColor);

            // als er op de canvas klik is werkt fingerMove, fingerUp en fingerDown
            paint.MouseMove += new MouseEventHandler(FingerMove);
            paint.MouseLeftButtonUp += new MouseButtonEventHandler(FingerUp);
            paint.MouseLeftButtonDown += new MouseButtonEventHandler(FingerDown);
        }

        private void selectColor(object sender, MouseButtonEventArgs e)
        {
            var ellipse = sender as Ellipse;
            // The crayon's x:Name becomes the colour key, so every ellipse name must match a
            // string tested in FingerMove; any other name leaves new lines without a stroke brush.
            colour = ellipse.Name;
        }

        // bij het tekenen van een lijn
        private void FingerMove(object sender, MouseEventArgs e)
        {
            if (draw == true)
            {
                // bepaal de richting van de lijn
                point = e.GetPosition(paint);
                Line line = new Line();

                // op basis van de kleur die je gekozen heb veranderen we de kleur van de lijn
                // standaard is de lijn blauw
                if (colour == "blue")
                    line.Stroke = new SolidColorBrush(Color.FromArgb(0xFF, 0x00, 0x00, 0xFF));

                else if (colour == "yellow")
                    line.Stroke = new SolidColorBrush(Color.FromArgb(0xFF, 0xFF, 0xFF, 0x00));

                else if (colour == "black")
                    line.Stroke = new SolidColorBrush(Color.FromArgb(0xFF, 0x32, 0x2A, 0x2A));

                else if (colour == "purple")
                    line.Stroke = new SolidColorBrush(Color.FromArgb(0xFF, 0xC8, 0x02, 0xC8));

                else if (colour == "green")
                    line.Stroke = new SolidColorBrush(Color.FromArgb(0xFF, 0x00, 0xFF, 0x00));

                else if (colour == "red")
                    line.Stroke = new SolidColorBrush(Color.FromArgb(0xFF, 0xFF, 0x00, 0x00));

                else if (colour == "gray")
                    line.Stroke = new SolidColorBrush(Color.FromArgb(0xFF, 0x80, 0x80, 0x80));

                else if (colour == "orange")
                    line.Stroke = new SolidColorBrush(Color.FromArgb(0xFF, 0xFF, 0x78, 0x00));

                //bepaal de lijn
                line.X1 = point.X;
                line.Y1 = point.Y;
                // The segment runs from the current position back to the previous one; moving
                // old_point up afterwards makes the next segment start where this one ended, so
                // the segments chain into one stroke.
                line.X2 = old_point.X;
                line.Y2 = old_point.Y;
                // Round caps hide the joins between short segments; at half opacity their
                // overlapping ends show slightly darker.
                line.StrokeStartLineCap = PenLineCap.Round;
                line.StrokeEndLineCap = PenLineCap.Round;
                line.StrokeThickness = 15;
                line.Opacity = .5;

                //teken de lijn
                paint.Children.Add(line);
                old_point = point;
            }
            old_point = point;
        }

        // als je je vinger los neemt van de canvas is de tekenlijn ook weer klaar
        private void FingerUp(object sender, MouseButtonEventArgs e)
        {
            // Later moves add no lines until the next FingerDown.
            draw = false;
        }

        // als je op de canvas drukt word er een lijn getekend
        private void FingerDown(object sender, MouseButtonEventArgs e)
        {
            point = e.GetPosition(paint);
            // Restart from the touch point so the first segment does not join up with where the
            // previous stroke ended.
            old_point = point;
            draw = true;
        }

        // als op het prullenbak icoon wordt gedrukt verwijder alle getekende lijnen
        private void btnDelete_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            paint.Children.Clear();
        }
    }
}
