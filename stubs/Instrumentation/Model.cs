// Stand-in for the instrument-drawing library: a plain renderer so the panels run, not the real
// thing. These are the model elements the panels look up by name; each draws itself plainly.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;

namespace PerpetuumSoft.Framework.Model
{
	public delegate void PropertyEventHandler(object sender, EventArgs e);
}

namespace PerpetuumSoft.Instrumentation.Model
{
	public class Element
	{
		private bool visible = true;

		public string Name { get; set; }

		public RectangleF Bounds { get; internal set; }

		public bool Visible
		{
			get { return visible; }
			set { visible = value; Changed(); }
		}

		// The model's Key=Value properties as read by ModelParser.
		internal Dictionary<string, string> Props = new Dictionary<string, string>();

		internal Instrument Owner;

		internal string Prop(string key, string fallback)
		{
			string value;
			return Props.TryGetValue(key, out value) ? value : fallback;
		}

		internal double Number(string key, double fallback)
		{
			string value;
			return Props.TryGetValue(key, out value) ? double.Parse(value, CultureInfo.InvariantCulture) : fallback;
		}

		internal Color Colour(string key, Color fallback)
		{
			string value;
			if (!Props.TryGetValue(key, out value))
				return fallback;
			// #RRGGBB or #AARRGGBB, otherwise a named colour such as Red.
			if (value.StartsWith("#"))
				return Color.FromArgb((value.Length == 7 ? unchecked((int)0xFF000000) : 0) | Convert.ToInt32(value.Substring(1), 16));
			return Color.FromName(value);
		}

		// Called by the parser once the properties are read.
		internal virtual void Load()
		{
			visible = Prop("Visible", "true") != "false";
		}

		internal virtual void Paint(Graphics g)
		{
		}

		protected void Changed()
		{
			if (Owner != null)
				Owner.Recalculate();
		}

		internal void DrawText(Graphics g, string text, Color fill)
		{
			if (fill.A > 0)
			{
				using (SolidBrush back = new SolidBrush(fill))
					g.FillRectangle(back, Bounds);
			}
			using (Font font = new Font(FontFamily.GenericSansSerif, (float)Number("FontSize", 10), FontStyle.Bold))
			using (SolidBrush brush = new SolidBrush(Colour("TextColor", Color.White)))
			using (StringFormat format = new StringFormat())
			{
				format.Alignment = StringAlignment.Center;
				format.LineAlignment = StringAlignment.Center;
				g.DrawString(text, font, brush, Bounds, format);
			}
		}
	}

	public class Group : Element
	{
		internal List<Element> Children = new List<Element>();

		internal override void Paint(Graphics g)
		{
			foreach (Element child in Children)
			{
				if (child.Visible)
					child.Paint(g);
			}
		}

		// The topmost visible leaf containing the point; hidden groups are skipped, groups are never hit.
		internal Element HitTest(PointF p)
		{
			for (int i = Children.Count - 1; i >= 0; i--)
			{
				Element child = Children[i];
				if (!child.Visible)
					continue;
				Group group = child as Group;
				if (group != null)
				{
					Element hit = group.HitTest(p);
					if (hit != null)
						return hit;
				}
				else if (child.Bounds.Contains(p))
				{
					return child;
				}
			}
			return null;
		}

		internal Element Find(string name)
		{
			foreach (Element child in Children)
			{
				if (child.Name == name)
					return child;
				Group group = child as Group;
				Element found = group == null ? null : group.Find(name);
				if (found != null)
					return found;
			}
			return null;
		}
	}

	public class Instrument : Group
	{
		internal event EventHandler Invalidated;

		public Element GetObject(string name)
		{
			return Find(name);
		}

		public void Recalculate()
		{
			if (Invalidated != null)
				Invalidated(this, EventArgs.Empty);
		}
	}

	public class Rectangle : Element
	{
		internal override void Paint(Graphics g)
		{
			using (SolidBrush brush = new SolidBrush(Colour("Color", Color.Gray)))
				g.FillRectangle(brush, Bounds);
		}
	}

	public class Label : Element
	{
		internal override void Paint(Graphics g)
		{
			// Underscores in the model text stand for spaces.
			DrawText(g, Prop("Text", "").Replace('_', ' '), Colour("Color", Color.Transparent));
		}
	}

	public class Slider : Element
	{
		private double value;

		public event PerpetuumSoft.Framework.Model.PropertyEventHandler ValueChanged;

		public double Value
		{
			get { return value; }
			set
			{
				if (this.value == value)
					return;
				this.value = value;
				Changed();
				if (ValueChanged != null)
					ValueChanged(this, EventArgs.Empty);
			}
		}

		internal override void Paint(Graphics g)
		{
			DrawText(g, value.ToString(CultureInfo.InvariantCulture), Colour("Color", Color.Transparent));
		}
	}

	public class Joint : Element
	{
		private double radius;
		private double initialRadius;

		public double Radius
		{
			get { return radius; }
			set { radius = value; Changed(); }
		}

		internal override void Load()
		{
			base.Load();
			radius = initialRadius = Number("Radius", 1);
		}

		// A circle in the bounds, grown or shrunk by Radius / initial Radius about the centre.
		internal override void Paint(Graphics g)
		{
			float k = (float)(radius / initialRadius);
			float w = Bounds.Width * k;
			float h = Bounds.Height * k;
			RectangleF circle = new RectangleF(Bounds.X + (Bounds.Width - w) / 2, Bounds.Y + (Bounds.Height - h) / 2, w, h);
			using (SolidBrush brush = new SolidBrush(Colour("Color", Color.DimGray)))
				g.FillEllipse(brush, circle);
			using (Pen pen = new Pen(Color.Black))
				g.DrawEllipse(pen, circle);
		}
	}

	public class Scale : Element
	{
		public double Maximum { get; set; }

		internal override void Load()
		{
			base.Load();
			Maximum = Number("Maximum", 0);
		}
	}
}

namespace PerpetuumSoft.Instrumentation.Model.Specialized
{
	public class Digits : Element
	{
		// Shows the value of the Slider named by Source.
		internal override void Paint(Graphics g)
		{
			Slider source = (Slider)Owner.GetObject(Prop("Source", ""));
			DrawText(g, source.Value.ToString(CultureInfo.InvariantCulture), Colour("Color", Color.Transparent));
		}
	}
}
