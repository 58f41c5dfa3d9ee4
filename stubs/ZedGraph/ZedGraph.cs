// Stand-in for the ZedGraph chart control (not served by NuGet here; a renderer).
// Only the types and members src/Inn_Code.cs calls. It keeps what is set (curves, their points
// with tags, axis labels, pie slices) so it can be read back; it draws nothing.
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ZedGraph
{
    /// <summary>
    /// Keeps chart settings, curves, bars and pie slices as plain fields so they can be read back
    /// after setup; it draws nothing.
    /// </summary>
    public enum FillType { None, Solid, Brush }
    public enum BarType { Cluster, Stack }
    public enum AxisType { Linear, Text }
    public enum LegendPos { Top, Float }
    public enum CoordType { PaneFraction, ChartFraction }
    public enum AlignH { Left, Center, Right }
    public enum AlignV { Top, Center, Bottom }
    public enum PieLabelType { Name_Value_Percent, None }

    public class FontSpec
    {
        public float Size;
        public float Angle;
        public bool IsItalic;
    }

    public class Label
    {
        public string Text = "";
        public bool IsVisible = true;
        public FontSpec FontSpec = new FontSpec();
    }

    public class Fill
    {
        public FillType Type = FillType.None;
        public double RangeMin;
        public double RangeMax;
        public Color[] Colors;

        public Fill() { }

        public Fill(Color color1, Color color2, float angle)
        {
            Type = FillType.Brush;
            Colors = new[] { color1, color2 };
        }

        public Fill(Color color1, Color color2, Color color3)
        {
            Type = FillType.Brush;
            Colors = new[] { color1, color2, color3 };
        }
    }

    public class Border
    {
        public bool IsVisible = true;
    }

    public class PointPair
    {
        public double X, Y, Z;
        public object Tag;
    }

    public class PointPairList : List<PointPair>
    {
        public void Add(double x, double y, double z, string tag)
        {
            Add(new PointPair { X = x, Y = y, Z = z, Tag = tag });
        }
    }

    public class CurveItem
    {
        public Label Label = new Label();
        public Color Color;
        public PointPairList Points = new PointPairList();
    }

    public class CurveList : List<CurveItem> { }

    public class Bar
    {
        public Fill Fill = new Fill();
        public Border Border = new Border();
    }

    public class BarItem : CurveItem
    {
        public Bar Bar = new Bar();
    }

    public class PieItem : CurveItem
    {
        public double Value;
        public double Displacement;
        public PieLabelType LabelType;
        public Label LabelDetail = new Label();
    }

    public class Scale
    {
        public string[] TextLabels;
        public FontSpec FontSpec = new FontSpec();
    }

    public class MajorGrid
    {
        public bool IsVisible;
    }

    public class Axis
    {
        public bool IsVisible = true;
        public AxisType Type;
        public Label Title = new Label();
        public Scale Scale = new Scale();
        public MajorGrid MajorGrid = new MajorGrid();
    }

    public class Chart
    {
        public Fill Fill = new Fill();
    }

    public class BarSettings
    {
        public BarType Type;
        public float MinBarGap;
        public float MinClusterGap;
    }

    public class Location
    {
        public double X, Y;
        public CoordType CoordinateFrame;
        public AlignH AlignH;
        public AlignV AlignV;

        public Location(double x, double y, CoordType coordType, AlignH alignH, AlignV alignV)
        {
            X = x;
            Y = y;
            CoordinateFrame = coordType;
            AlignH = alignH;
            AlignV = alignV;
        }
    }

    public class Legend
    {
        public bool IsVisible = true;
        public bool IsShowLegendSymbols = true;
        public bool IsHStack = true;
        public LegendPos Position;
        public Location Location;
        public Fill Fill = new Fill();
        public FontSpec FontSpec = new FontSpec();
    }

    public class GraphPane
    {
        public CurveList CurveList = new CurveList();
        public Label Title = new Label();
        public Axis XAxis = new Axis();
        public Axis YAxis = new Axis();
        public Axis X2Axis = new Axis();
        public Chart Chart = new Chart();
        public Fill Fill = new Fill();
        public BarSettings BarSettings = new BarSettings();
        public Legend Legend = new Legend();

        public BarItem AddBar(string label, PointPairList points, Color color)
        {
            var bar = new BarItem { Color = color, Points = points };
            bar.Label.Text = label;
            CurveList.Add(bar);
            return bar;
        }

        /// <summary>
        /// Ignores color2 and fillAngle, so the slice gets no gradient fill, unlike ZedGraph, which
        /// builds the slice fill from both colours and the angle.
        /// </summary>
        public PieItem AddPieSlice(double value, Color color1, Color color2, float fillAngle, double displacement, string label)
        {
            var slice = new PieItem { Value = value, Color = color1, Displacement = displacement };
            slice.Label.Text = label;
            CurveList.Add(slice);
            return slice;
        }
    }

    public class ZedGraphControl : UserControl
    {
        public GraphPane GraphPane = new GraphPane();
        public bool IsEnableHZoom = true;
        public bool IsEnableVZoom = true;

        /// <summary>
        /// Only repaints the control, unlike ZedGraph, which recalculates the axis scale ranges
        /// from the current curves here.
        /// </summary>
        public void AxisChange()
        {
            Invalidate();
        }
    }
}
