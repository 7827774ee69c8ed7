// Stands in for Infragistics.Win's presets: a named set of a control's look or behavior settings
// (PresetSerializer) read from and written to XML, the preset file's info and the folder info.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Xml;
using Infragistics.Win.UltraWinGrid;

namespace Infragistics.Win
{
    /// <summary>Appearance is the look, Layout the behavior (the designer names them both ways).</summary>
    public enum PresetType { None = 0, Look = 1, Behavior = 2, All = -1, Appearance = Look, Layout = Behavior, Custom = 6, Unknown = 7 }

    /// <summary>A control that presets can be taken from and applied to.</summary>
    public interface ISupportPresets
    {
        IEnumerable GetPresetProperties(PresetType presetType);
        string GetPresetTargetTypeName();
    }

    /// <summary>A preset file: its name, description and type.</summary>
    public class PresetInfo
    {
        public PresetInfo(FileInfo fileInfo, string name, string description, PresetType presetType)
        {
            FileInfo = fileInfo;
            Name = name;
            Description = description;
            PresetType = presetType;
        }

        public FileInfo FileInfo { get; private set; }
        public string Name { get; private set; }
        public string Description { get; private set; }
        public PresetType PresetType { get; private set; }
        /// <summary>Whether this stands for "no preset" (the control's defaults).</summary>
        public bool IsDefaultPreset { get { return FileInfo == null && string.IsNullOrEmpty(Name); } }

        /// <summary>The default preset of the type: no file, the control's default settings.</summary>
        public static PresetInfo GetDefault(PresetType presetType) { return new PresetInfo(null, "", "", presetType); }

        public override string ToString() { return Name; }
    }

    /// <summary>A folder preset files are looked for in.</summary>
    public class PresetFolderInfo
    {
        public PresetFolderInfo(DirectoryInfo directoryInfo, bool isActive)
        {
            DirectoryInfo = directoryInfo;
            IsActive = isActive;
        }

        public DirectoryInfo DirectoryInfo { get; private set; }
        public bool IsActive { get; set; }
        public override string ToString() { return DirectoryInfo == null ? "" : DirectoryInfo.FullName; }
    }

    /// <summary>Shows only the look and/or behavior settings of a grid (for a property grid).</summary>
    public class PresetObjectWrapper : Infragistics.Shared.CustomTypeDescriptorAdapter
    {
        private readonly UltraGridBase grid;
        private readonly bool includeLook, includeBehavior;

        public PresetObjectWrapper(UltraGridBase grid, bool includeLook, bool includeBehavior, bool includeOther) : base(grid.DisplayLayout)
        {
            this.grid = grid;
            this.includeLook = includeLook;
            this.includeBehavior = includeBehavior;
        }

        public override PropertyDescriptorCollection GetProperties(Attribute[] attributes)
        {
            var all = base.GetProperties(attributes);
            var kept = new List<PropertyDescriptor>();
            foreach (PropertyDescriptor p in all)
            {
                bool look = PresetSerializer.IsLook(p.Name);
                if ((look && includeLook) || (!look && includeBehavior) || p.Name == "Override") kept.Add(p);
            }
            return new PropertyDescriptorCollection(kept.ToArray());
        }
    }

    /// <summary>The settings of a preset as "path name value" entries of the grid's layout.</summary>
    public class PresetSerializer
    {
        private readonly List<string[]> entries = new List<string[]>();

        public string PresetName { get; set; }
        public string PresetDescription { get; set; }
        public PresetType PresetType { get; set; }

        /// <summary>Whether a setting belongs to the look (appearance, style, colour, border) rather than the behavior.</summary>
        internal static bool IsLook(string name)
        {
            return name.Contains("Appearance") || name.Contains("Style") || name.Contains("Color") || name.Contains("Border") || name.Contains("Theme");
        }

        private static bool Wanted(PresetType type, string name)
        {
            if (type == PresetType.Look) return IsLook(name);
            if (type == PresetType.Behavior) return !IsLook(name);
            return true;
        }

        /// <summary>The grid's own preset properties (callers read them off the grid): its display layout and
        /// UseOsThemes. The layout's settings are not among them; a column's Width would be read as the grid's.</summary>
        internal static IEnumerable PropertyNames(UltraGridBase grid, PresetType type)
        {
            var names = new List<string> { "DisplayLayout" };
            if (Wanted(type, "UseOsThemes")) names.Add("UseOsThemes");
            return names;
        }

        private static List<string[]> Entries(UltraGridLayout layout)
        {
            var stream = new MemoryStream();
            layout.Save(stream, PropertyCategories.General | PropertyCategories.Bands);
            var list = new List<string[]>();
            foreach (var line in System.Text.Encoding.UTF8.GetString(stream.ToArray()).Split('\n'))
            {
                var parts = line.Split('\t');
                if (parts.Length == 3 && parts[1] != "Caption") list.Add(parts);
            }
            return list;
        }

        /// <summary>The grid's current settings of the type (-1 for look and behavior).</summary>
        public static PresetSerializer FromObject(UltraGridBase grid, PresetType presetType)
        {
            var preset = new PresetSerializer { PresetType = presetType };
            foreach (var e in Entries(grid.DisplayLayout)) if (Wanted(presetType, e[1])) preset.entries.Add(e);
            return preset;
        }

        public static PresetSerializer FromXml(string fileName)
        {
            using (var stream = File.OpenRead(fileName)) return FromXml(stream);
        }

        /// <summary>Reads a preset written by SaveAsXml.</summary>
        public static PresetSerializer FromXml(Stream stream)
        {
            var doc = new XmlDocument();
            doc.Load(stream);
            var root = doc.DocumentElement;
            if (root == null || root.Name != "Preset") return null;
            var preset = new PresetSerializer
            {
                PresetName = root.GetAttribute("Name"),
                PresetDescription = root.GetAttribute("Description"),
                PresetType = (PresetType)int.Parse(root.GetAttribute("Type"))
            };
            foreach (XmlElement e in root.GetElementsByTagName("Property"))
                preset.entries.Add(new[] { e.GetAttribute("Path"), e.GetAttribute("Name"), e.GetAttribute("Value") });
            return preset;
        }

        public void SaveAsXml(string fileName)
        {
            using (var stream = File.Create(fileName)) SaveAsXml(stream, null);
        }

        /// <summary>Writes the preset as XML to the stream.</summary>
        public void SaveAsXml(Stream stream, UltraGridBase grid)
        {
            var writer = XmlWriter.Create(stream, new XmlWriterSettings { Indent = true, CloseOutput = false });
            writer.WriteStartElement("Preset");
            writer.WriteAttributeString("Name", PresetName ?? "");
            writer.WriteAttributeString("Description", PresetDescription ?? "");
            writer.WriteAttributeString("Type", ((int)PresetType).ToString());
            foreach (var e in entries)
            {
                writer.WriteStartElement("Property");
                writer.WriteAttributeString("Path", e[0]);
                writer.WriteAttributeString("Name", e[1]);
                writer.WriteAttributeString("Value", e[2]);
                writer.WriteEndElement();
            }
            writer.WriteEndElement();
            writer.Flush();
        }

        /// <summary>Gives the grid the preset's settings (after putting the preset type's settings back to default when asked).</summary>
        public void Apply(object target, bool clearExisting)
        {
            var grid = target as UltraGridBase;
            if (grid == null) return;
            if (clearExisting) ClearPresets(grid, PresetType);
            var text = new System.Text.StringBuilder();
            foreach (var e in entries) text.Append(e[0]).Append('\t').Append(e[1]).Append('\t').Append(e[2]).Append('\n');
            var stream = new MemoryStream(System.Text.Encoding.UTF8.GetBytes(text.ToString()));
            grid.DisplayLayout.Load(stream, PropertyCategories.General | PropertyCategories.Bands);
        }

        /// <summary>Puts the target's settings of the preset type back to their defaults.</summary>
        public static void ClearPresets(ISupportPresets target, PresetType presetType)
        {
            var grid = target as UltraGridBase;
            if (grid == null) return;
            var defaults = new PresetSerializer { PresetType = presetType };
            var fresh = grid.DisplayLayout.Clone(PropertyCategories.Bands);
            fresh.Reset();
            foreach (var e in Entries(fresh)) if (Wanted(presetType, e[1])) defaults.entries.Add(e);
            defaults.Apply(grid, false);
        }
    }

    /// <summary>The look of scroll bars.</summary>
    public class ScrollBarLook
    {
        public ScrollBarViewStyle ViewStyle { get; set; }
        private readonly Appearances looks = new Appearances();
        public Appearance Appearance { get { return looks.Get(); } set { looks.Set(value); } }
        public Appearance ButtonAppearance { get { return looks.Get(); } set { looks.Set(value); } }
        public Appearance ThumbAppearance { get { return looks.Get(); } set { looks.Set(value); } }
        public Appearance TrackAppearance { get { return looks.Get(); } set { looks.Set(value); } }
    }

    public enum ScrollBarViewStyle { Default, Standard, Office2003 }
}
