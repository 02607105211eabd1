// Stand-in for the instrument-drawing library: a plain renderer so the panels run, not the real
// thing. This reads the stand-in's own model text, not the real library's format.
//
// Model text format, one element a line:
//
//     <Type> <Name> <x> <y> <w> <h> [Key=Value ...]
//
// - Type is Group, Rectangle, Label, Slider, Joint, Scale or Digits.
// - x y w h are the bounds in unzoomed widget pixels (invariant-culture numbers).
// - The children of a Group follow it, indented deeper (spaces or tabs) than the Group line.
// - Elements are painted in the order they appear; later ones are on top for hit-testing.
// - Blank lines and lines starting with # are skipped. Values cannot contain spaces.
// - Keys: Visible=false (any element), Color=Red or #RRGGBB or #AARRGGBB (fill of Rectangle,
//   Label, Slider, Digits; circle of Joint), TextColor=, FontSize= (Label, Slider, Digits),
//   Text= (Label; an underscore stands for a space), Scale=<Scale name> (Slider: wrap range of a
//   knob drag), Drags=<Slider name> (any element: dragging on it steps that Slider),
//   Radius= (Joint), Maximum= (Scale), Source=<Slider name> (Digits).
using System;
using System.Collections.Generic;
using System.Globalization;
using PerpetuumSoft.Instrumentation.Model.Specialized;

namespace PerpetuumSoft.Instrumentation.Model
{
	internal static class ModelParser
	{
		public static Instrument Parse(string text)
		{
			Instrument root = new Instrument();
			root.Name = "Instrument";
			// Open groups with the indentation of their line; the root sits below any indentation.
			List<KeyValuePair<int, Group>> open = new List<KeyValuePair<int, Group>>();
			open.Add(new KeyValuePair<int, Group>(-1, root));

			foreach (string raw in (text ?? "").Split('\n'))
			{
				string line = raw.TrimEnd('\r');
				string body = line.TrimStart(' ', '\t');
				if (body.Length == 0 || body.StartsWith("#"))
					continue;
				int indent = line.Length - body.Length;
				while (open[open.Count - 1].Key >= indent)
					open.RemoveAt(open.Count - 1);

				string[] parts = body.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
				Element element = Create(parts[0]);
				element.Name = parts[1];
				element.Bounds = new System.Drawing.RectangleF(Num(parts[2]), Num(parts[3]), Num(parts[4]), Num(parts[5]));
				for (int i = 6; i < parts.Length; i++)
				{
					int eq = parts[i].IndexOf('=');
					element.Props[parts[i].Substring(0, eq)] = parts[i].Substring(eq + 1);
				}
				element.Owner = root;
				element.Load();
				open[open.Count - 1].Value.Children.Add(element);

				Group group = element as Group;
				if (group != null)
					open.Add(new KeyValuePair<int, Group>(indent, group));
			}
			return root;
		}

		private static Element Create(string type)
		{
			switch (type)
			{
				case "Group": return new Group();
				case "Rectangle": return new Rectangle();
				case "Label": return new Label();
				case "Slider": return new Slider();
				case "Joint": return new Joint();
				case "Scale": return new Scale();
				case "Digits": return new Digits();
				default: throw new FormatException("Unknown element type " + type);
			}
		}

		private static float Num(string s)
		{
			return float.Parse(s, CultureInfo.InvariantCulture);
		}
	}
}
