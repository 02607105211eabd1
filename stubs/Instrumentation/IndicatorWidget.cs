// Stand-in for the instrument-drawing library: a plain renderer so the panels run, not the real
// thing. The widget shows one model, zoomed, and turns knob drags into slider steps.
using System;
using System.Drawing;
using System.Windows.Forms;
using PerpetuumSoft.Instrumentation.Model;

namespace PerpetuumSoft.Instrumentation.Windows.Forms
{
	public class IndicatorWidget : UserControl
	{
		private string stream;
		private Instrument instrument = new Instrument();
		private double zoomScale = 1;

		// The slider being dragged, and the x where its next 8-pixel step is measured from.
		private Slider dragSlider;
		private int dragX;

		public IndicatorWidget()
		{
			DoubleBuffered = true;
		}

		public string InstrumentationStream
		{
			get { return stream; }
			set
			{
				stream = value;
				instrument = ModelParser.Parse(value);
				instrument.Invalidated += delegate { Invalidate(); };
				Invalidate();
			}
		}

		public Instrument Instrument
		{
			get { return instrument; }
		}

		public double ZoomScale
		{
			get { return zoomScale; }
			set { zoomScale = value; Invalidate(); }
		}

		public bool HideFocusRectangle { get; set; }

		public double Maximum { get; set; }

		public double Minimum { get; set; }

		public string SliderName { get; set; }

		// x, y are widget pixels. Nothing hit gives the Instrument itself, never null.
		public Element GetElementAt(int x, int y)
		{
			Element hit = instrument.HitTest(new PointF((float)(x / zoomScale), (float)(y / zoomScale)));
			return hit ?? instrument;
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			e.Graphics.ScaleTransform((float)zoomScale, (float)zoomScale);
			instrument.Paint(e.Graphics);
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown(e);
			if (e.Button != MouseButtons.Left)
				return;
			string target;
			if (GetElementAt(e.X, e.Y).Props.TryGetValue("Drags", out target))
			{
				dragSlider = instrument.GetObject(target) as Slider;
				dragX = e.X;
			}
		}

		protected override void OnMouseMove(MouseEventArgs e)
		{
			base.OnMouseMove(e);
			if (dragSlider == null)
				return;
			// Every 8 pixels right steps the value up by one, left down by one, wrapping in 0..Maximum.
			PerpetuumSoft.Instrumentation.Model.Scale scale = instrument.GetObject(dragSlider.Prop("Scale", "")) as PerpetuumSoft.Instrumentation.Model.Scale;
			double max = scale != null ? scale.Maximum : 0;
			while (e.X - dragX >= 8)
			{
				dragX += 8;
				dragSlider.Value = dragSlider.Value + 1 > max ? 0 : dragSlider.Value + 1;
			}
			while (dragX - e.X >= 8)
			{
				dragX -= 8;
				dragSlider.Value = dragSlider.Value - 1 < 0 ? max : dragSlider.Value - 1;
			}
		}

		protected override void OnMouseUp(MouseEventArgs e)
		{
			dragSlider = null;
			base.OnMouseUp(e);
		}
	}
}
