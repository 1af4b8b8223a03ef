// Stand-in for DevExpress.XtraGauges: a gauge control that holds its gauges and scale values; nothing is drawn.
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraGauges.Win
{
    public class GaugeControl : Control, ISupportInitialize
    {
        public List<object> Gauges { get; } = new List<object>();
        public void LayoutChanged() => Invalidate();
        public void ForceInitialize() => Invalidate();
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraGauges.Win.Gauges.Circular
{
    public class CircularGauge : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
    public class ArcScaleComponent : Component, ISupportInitialize
    {
        public float Value { get; set; }
        public float MinValue { get; set; }
        public float MaxValue { get; set; } = 100;
        public string Name { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
    public class ArcScaleNeedleComponent : Component, ISupportInitialize
    {
        public ArcScaleComponent ArcScale { get; set; }
        public string Name { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
    public class ArcScaleBackgroundLayerComponent : Component, ISupportInitialize
    {
        public ArcScaleComponent ArcScale { get; set; }
        public string Name { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
