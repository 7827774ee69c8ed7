// Stands in for the chart's preset format (Infragistics.Win.UltraWinChart presets): the settings a
// designer can change, written as XML and read back. A leading comment names the preset.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Security;
using System.Xml;
using Infragistics.UltraChart.Data.Series;
using Infragistics.UltraChart.Resources;
using Infragistics.UltraChart.Resources.Appearance;

namespace Infragistics.Win.UltraWinChart
{
	/// <summary>
	/// Writes the visible read/write properties of simple types as attributes, content properties as
	/// elements and lists as their items with the item type; composite objects keep their keys, and
	/// a layer's series and a legend's layers are written as references by key.
	/// </summary>
	internal static class ChartSettingsXml
	{
		public static void Save(UltraChart chart, TextWriter writer, string presetName, string presetDescription)
		{
			XmlWriterSettings settings = new XmlWriterSettings { Indent = true, OmitXmlDeclaration = true, ConformanceLevel = ConformanceLevel.Fragment };
			using (XmlWriter xml = XmlWriter.Create(writer, settings))
			{
				xml.WriteComment(" <Preset PresetName=\"" + SecurityElement.Escape(presetName) + "\" PresetDescription=\"" + SecurityElement.Escape(presetDescription) + "\" /> ");
				xml.WriteStartElement("UltraChart");
				WriteObject(xml, chart);
				xml.WriteEndElement();
			}
		}

		public static void Load(UltraChart chart, TextReader reader)
		{
			XmlDocument doc = new XmlDocument { XmlResolver = null };
			XmlReaderSettings settings = new XmlReaderSettings { ConformanceLevel = ConformanceLevel.Fragment, DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null };
			using (XmlReader xml = XmlReader.Create(reader, settings))
				while (xml.Read())
					if (xml.NodeType == XmlNodeType.Element) { doc.AppendChild(doc.ReadNode(xml)); break; }
			if (doc.DocumentElement == null) throw new XmlException("The preset holds no settings element.");
			Dictionary<string, object> keyed = new Dictionary<string, object>();
			List<KeyValuePair<IList, string>> references = new List<KeyValuePair<IList, string>>();
			ReadObject(doc.DocumentElement, chart, chart, keyed, references);
			foreach (KeyValuePair<IList, string> reference in references)
			{
				object target;
				if (keyed.TryGetValue(reference.Value, out target)) reference.Key.Add(target);
			}
			chart.Data.DataBind();
		}

		private static bool IsSimple(Type type)
		{
			return type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(decimal) || type == typeof(DateTime)
				|| type == typeof(System.Drawing.Color) || type == typeof(System.Drawing.Rectangle) || type == typeof(System.Drawing.Point) || type == typeof(System.Drawing.Size);
		}

		private static IEnumerable<PropertyDescriptor> Saved(object owner)
		{
			foreach (PropertyDescriptor p in TypeDescriptor.GetProperties(owner))
			{
				if (p.SerializationVisibility == DesignerSerializationVisibility.Hidden || p.ComponentType.Namespace == null) continue;
				if (!p.ComponentType.Namespace.StartsWith("Infragistics", StringComparison.Ordinal)) continue;
				yield return p;
			}
		}

		private static bool IsReferenceList(object owner, string name)
		{
			return (owner is ChartLayerAppearance && name == "Series") || (owner is CompositeLegend && name == "ChartLayers");
		}

		private static void WriteObject(XmlWriter xml, object owner)
		{
			List<PropertyDescriptor> elements = new List<PropertyDescriptor>();
			foreach (PropertyDescriptor p in Saved(owner))
			{
				if (IsSimple(p.PropertyType))
				{
					if (p.IsReadOnly) continue;
					object value = p.GetValue(owner);
					if (value != null) xml.WriteAttributeString(p.Name, TypeDescriptor.GetConverter(p.PropertyType).ConvertToInvariantString(value));
				}
				else if (p.SerializationVisibility == DesignerSerializationVisibility.Content) elements.Add(p);
			}
			foreach (PropertyDescriptor p in elements)
			{
				object value = p.GetValue(owner);
				if (value == null) continue;
				xml.WriteStartElement(p.Name);
				IList list = value as IList;
				if (list != null)
				{
					bool references = IsReferenceList(owner, p.Name);
					foreach (object item in list)
					{
						xml.WriteStartElement("Item");
						if (references) xml.WriteAttributeString("Ref", KeyOf(item));
						else
						{
							xml.WriteAttributeString("Type", item.GetType().FullName);
							WriteObject(xml, item);
						}
						xml.WriteEndElement();
					}
				}
				else WriteObject(xml, value);
				xml.WriteEndElement();
			}
		}

		private static string KeyOf(object item)
		{
			ISeries series = item as ISeries;
			if (series != null) return series.Key;
			KeyedChartAppearance keyed = item as KeyedChartAppearance;
			return keyed == null ? "" : keyed.Key;
		}

		private static void ReadObject(XmlElement element, object owner, IChartComponent chart, Dictionary<string, object> keyed, List<KeyValuePair<IList, string>> references)
		{
			PropertyDescriptorCollection properties = TypeDescriptor.GetProperties(owner);
			foreach (XmlAttribute attribute in element.Attributes)
			{
				PropertyDescriptor p = properties[attribute.Name];
				if (p == null || p.IsReadOnly || !IsSimple(p.PropertyType)) continue;
				// Set directly: a sited chart's descriptors would report each value to the designer.
				owner.GetType().GetProperty(p.Name).SetValue(owner, TypeDescriptor.GetConverter(p.PropertyType).ConvertFromInvariantString(attribute.Value), null);
			}
			string key = KeyOf(owner);
			if (key.Length > 0) keyed[key] = owner;
			foreach (XmlNode node in element.ChildNodes)
			{
				XmlElement child = node as XmlElement;
				if (child == null) continue;
				PropertyDescriptor p = properties[child.Name];
				if (p == null) continue;
				object value = p.GetValue(owner);
				IList list = value as IList;
				if (list == null) { if (value != null) ReadObject(child, value, chart, keyed, references); continue; }
				list.Clear();
				foreach (XmlElement item in child.GetElementsByTagName("Item"))
				{
					if (item.ParentNode != child) continue;
					if (item.HasAttribute("Ref")) { references.Add(new KeyValuePair<IList, string>(list, item.GetAttribute("Ref"))); continue; }
					Type type = typeof(UltraChart).Assembly.GetType(item.GetAttribute("Type"));
					if (type == null) continue;
					object created = Activator.CreateInstance(type, true);
					IProvideChartComponent provider = created as IProvideChartComponent;
					if (provider != null) provider.ChartComponent = chart;
					ReadObject(item, created, chart, keyed, references);
					list.Add(created);
				}
			}
		}
	}
}
