/*
 * Renders a ResultSet as a line chart on the panel named chart, with one entry per series in the
 * panel named legend. FillChartData stores the set and redraws, and ChartSizeChanged redraws with
 * the current ActualWidth and ActualHeight. Each draw clears both panels and rebuilds the axes,
 * end labels, series lines and legend from the stored set. As a result, the scale always follows
 * the current size and the latest data.
 */
using System;
using System.ComponentModel.Composition;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Shapes;
using BRIVARA.Applications.Views;
using BRIVARA.Domain;

namespace BRIVARA.Presentation.Views
{
    /// <summary>
    /// Draws each output series of the results as a line over time, with a legend.
    /// </summary>
    [Export(typeof(IResultsView)), PartCreationPolicy(CreationPolicy.NonShared)]
    public partial class ResultsView : UserControl, IResultsView
    {
        /// <summary>
        /// Pixels left free on every side of the plot area, which leaves room for the axis labels.
        /// </summary>
        private const double ChartMargin = 40;
        /// <summary>
        /// Fallback colours, chosen by series index modulo six. A seventh series that has no colour
        /// of its own gets green again.
        /// </summary>
        private static readonly Brush[] Palette = { Brushes.Green, Brushes.Blue, Brushes.Red, Brushes.Orange, Brushes.Purple, Brushes.Brown };
        /// <summary>
        /// Kept so that a resize can redraw without new data. While it is null, nothing is drawn.
        /// </summary>
        private ResultSet _results;

        public ResultsView()
        {
            InitializeComponent();
        }

        public void FillChartData(ResultSet results)
        {
            _results = results;
            Draw();
        }

        private void ChartSizeChanged(object sender, SizeChangedEventArgs e)
        {
            Draw();
        }

        private void Draw()
        {
            chart.Children.Clear();
            legend.Children.Clear();
            // Both panels are already cleared at this point, so a null set or missing outputs
            // leaves the chart empty.
            if (_results == null || _results.Outputs == null)
            {
                return;
            }

            // Series without data are dropped. The rest are ordered by ColumnSortNumber, which
            // sets both the order in which lines are drawn and the legend order.
            var outputs = _results.Outputs.Values.Where(o => o.Data != null && o.Data.Length > 0)
                                  .OrderBy(o => o.ColumnSortNumber).ToList();
            if (outputs.Count == 0)
            {
                return;
            }
            // All series share one x scale, sized by the longest series, so a shorter series ends
            // before the right edge.
            int points = outputs.Max(o => o.Data.Length);
            // The y range always includes zero. For example, values from 5 to 20 give min 0 and
            // max 20, and values from -3 to 8 give min -3 and max 8.
            double min = Math.Min(0, outputs.Min(o => o.Data.Min()));
            double max = outputs.Max(o => o.Data.Max());
            // A flat range, such as all zeros, is widened to max = min + 1, so the y division
            // below never divides by zero.
            if (max <= min)
            {
                max = min + 1;
            }
            double width = chart.ActualWidth - 2 * ChartMargin;
            double height = chart.ActualHeight - 2 * ChartMargin;

            // The axes, with the range of values and of dates at their ends.
            AddLine(ChartMargin, ChartMargin, ChartMargin, ChartMargin + height);
            AddLine(ChartMargin, ChartMargin + height, ChartMargin + width, ChartMargin + height);
            // Labels keep at most four significant digits. For example, 12345.6 is shown as
            // 1.235E+04.
            AddText(max.ToString("g4"), 0, ChartMargin - 8);
            AddText(min.ToString("g4"), 0, ChartMargin + height - 8);
            AddText(_results.StartDate.ToString("d"), ChartMargin, ChartMargin + height + 4);
            // The end date is the date of the last point of the longest series. It is shifted 60
            // pixels left of the axis end to leave room for its text.
            AddText(PointDate(points - 1).ToString("d"), ChartMargin + width - 60, ChartMargin + height + 4);

            for (int i = 0; i < outputs.Count; i++)
            {
                // One brush is used for both the series line and its legend swatch, so the two
                // always match.
                var brush = SeriesBrush(outputs[i].Color, i);
                var line = new Polyline { Stroke = brush, StrokeThickness = 2 };
                for (int j = 0; j < outputs[i].Data.Length; j++)
                {
                    // x spreads the point indices over the width: with 11 points and width 500,
                    // index 5 lands at 40 + 250 = 290, and Max(1, ...) keeps a single point from
                    // dividing by zero. y is flipped because canvas y grows downward, so max maps
                    // to the top margin and min maps to the bottom axis.
                    line.Points.Add(new Point(ChartMargin + width * j / Math.Max(1, points - 1),
                                              ChartMargin + height * (max - outputs[i].Data[j]) / (max - min)));
                }
                chart.Children.Add(line);

                var entry = new StackPanel { Orientation = Orientation.Horizontal, Margin = new Thickness(0, 2, 0, 2) };
                entry.Children.Add(new Rectangle { Width = 16, Height = 4, Fill = brush, Margin = new Thickness(0, 0, 4, 0) });
                // The series description is shown only as the tooltip of its legend entry.
                entry.Children.Add(new TextBlock { Text = outputs[i].Name, ToolTip = outputs[i].Description });
                legend.Children.Add(entry);
            }
        }

        /// <summary>
        /// The data points start at the start date, one a year or one a month.
        /// </summary>
        private DateTime PointDate(int index)
        {
            // Any frequency other than Monthly steps by whole years. For example, index 3 gives
            // the start date plus 3 months when Monthly, and the start date plus 3 years
            // otherwise.
            return _results.Frequency == OutputFrequencyEnum.Monthly ? _results.StartDate.AddMonths(index) : _results.StartDate.AddYears(index);
        }

        /// <summary>
        /// The engine gives colours as 0x00BBGGRR; any other value (a flag for "unspecified")
        /// takes a colour of the palette.
        /// </summary>
        private static Brush SeriesBrush(int color, int index)
        {
            // Any set bit above the low 24, including any negative value, selects the palette.
            if ((color & ~0xFFFFFF) != 0)
            {
                return Palette[index % Palette.Length];
            }
            // The low byte is red, the next byte green and the third blue. For example, 0x0080FF
            // gives R 255, G 128 and B 0, an orange.
            return new SolidColorBrush(Color.FromRgb((byte)color, (byte)(color >> 8), (byte)(color >> 16)));
        }

        private void AddLine(double x1, double y1, double x2, double y2)
        {
            chart.Children.Add(new Line { X1 = x1, Y1 = y1, X2 = x2, Y2 = y2, Stroke = Brushes.Black });
        }

        private void AddText(string text, double left, double top)
        {
            var block = new TextBlock { Text = text, FontSize = 10 };
            // These attached properties position the text only when chart lays out its children as
            // a Canvas.
            Canvas.SetLeft(block, left);
            Canvas.SetTop(block, top);
            chart.Children.Add(block);
        }
    }
}
