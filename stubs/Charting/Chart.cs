// Stand-in for the Chart control of System.Windows.Forms.DataVisualization.
// Mono's copy of that library is empty (its first ChartAreas.Add throws
// NotImplementedException) and no package served here carries the control for net48.
// This library keeps only the types and members that the program uses. It keeps what it
// is given, so series and points can be read back, and it draws nothing but its back colour.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum GradientStyle { None, TopBottom }
    public enum BorderSkinStyle { None, Emboss }
    public enum ChartImageAlignmentStyle { TopLeft, Top, Left, Bottom }
    public enum ChartImageWrapMode { Tile, Unscaled }
    [Flags]
    public enum AreaAlignmentOrientations { None = 0, Vertical = 1, Horizontal = 2, All = 3 }
    public enum SeriesChartType { Column, Line }
    public enum MarkerStyle { None, Circle, Diamond, Triangle, Cross, Star5, Star6 }

    public class Chart : Control, ISupportInitialize
    {
        private readonly BorderSkin borderSkin = new BorderSkin();
        private readonly Collection<ChartArea> chartAreas = new Collection<ChartArea>();
        private readonly Collection<Legend> legends = new Collection<Legend>();
        private readonly SeriesCollection series = new SeriesCollection();

        public BorderSkin BorderSkin { get { return borderSkin; } }
        public Collection<ChartArea> ChartAreas { get { return chartAreas; } }
        public Collection<Legend> Legends { get { return legends; } }
        public SeriesCollection Series { get { return series; } }

        public GradientStyle BackGradientStyle { get; set; }
        public Color BackSecondaryColor { get; set; }
        public string BackImage { get; set; }
        public Color BackImageTransparentColor { get; set; }
        public ChartImageAlignmentStyle BackImageAlignment { get; set; }
        public Color BorderlineColor { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class BorderSkin
    {
        public BorderSkinStyle SkinStyle { get; set; }
    }

    public class ChartArea
    {
        public string Name { get; set; }
        public Color BackColor { get; set; }
        public AreaAlignmentOrientations AlignmentOrientation { get; set; }
        public ChartImageAlignmentStyle BackImageAlignment { get; set; }
        public ChartImageWrapMode BackImageWrapMode { get; set; }
    }

    public class Legend
    {
        public string Name { get; set; }
    }

    public class Series
    {
        private readonly Dictionary<string, string> customProperties = new Dictionary<string, string>();
        private readonly List<DataPoint> points = new List<DataPoint>();

        public Series()
        {
        }

        public Series(string name)
        {
            Name = name;
        }

        public string Name { get; set; }
        public string ChartArea { get; set; }
        public string Legend { get; set; }
        public string LegendText { get; set; }
        public SeriesChartType ChartType { get; set; }
        public Color Color { get; set; }
        public int BorderWidth { get; set; }
        public List<DataPoint> Points { get { return points; } }

        public string this[string name]
        {
            get { string value; return customProperties.TryGetValue(name, out value) ? value : ""; }
            set { customProperties[name] = value; }
        }
    }

    public class SeriesCollection : Collection<Series>
    {
        public Series this[string name]
        {
            // A name that no series carries gives null in this stub, unlike the library's
            // collection, which throws ArgumentException.
            get { return this.FirstOrDefault(s => s.Name == name); }
        }

        /// <summary>
        /// A duplicate name is added here without complaint, unlike the library's collection, which
        /// throws ArgumentException for a name already in use.
        /// </summary>
        public Series Add(string name)
        {
            Series added = new Series(name);
            Add(added);
            return added;
        }
    }

    public class DataPoint
    {
        public double XValue { get; set; }
        public double[] YValues { get; set; }
        public bool IsValueShownAsLabel { get; set; }
        public Color Color { get; set; }
        public Color LabelForeColor { get; set; }
        public Color LabelBackColor { get; set; }
        public Color LabelBorderColor { get; set; }
        public int MarkerSize { get; set; }
        public MarkerStyle MarkerStyle { get; set; }
        public Color MarkerColor { get; set; }

        public void SetValueXY(object xValue, params object[] yValue)
        {
            XValue = Convert.ToDouble(xValue);
            YValues = yValue.Select(y => Convert.ToDouble(y)).ToArray();
        }
    }
}
