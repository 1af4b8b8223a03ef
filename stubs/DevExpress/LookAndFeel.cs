// Stand-in for DevExpress.LookAndFeel and DevExpress.Skins: skins and look-and-feel keep their names only; nothing is painted differently.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

namespace DevExpress.LookAndFeel
{
    public enum LookAndFeelStyle { Flat, UltraFlat, Style3D, Office2003, Skin }

    public class UserLookAndFeel
    {
        string _skin = "DevExpress Style";
        public static UserLookAndFeel Default { get; } = new UserLookAndFeel();
        public event EventHandler StyleChanged;
        public string SkinName { get => _skin; set { _skin = value; StyleChanged?.Invoke(this, EventArgs.Empty); } }
        public LookAndFeelStyle Style { get; set; } = LookAndFeelStyle.Skin;
        public bool UseDefaultLookAndFeel { get; set; } = true;
        public Color SkinMaskColor { get; set; }
        public void Assign(UserLookAndFeel other) { _skin = other._skin; Style = other.Style; }
    }

    public class DefaultLookAndFeel : Component
    {
        public DefaultLookAndFeel() { }
        public DefaultLookAndFeel(IContainer container) { container?.Add(this); }
        public UserLookAndFeel LookAndFeel => UserLookAndFeel.Default;
    }
}

namespace DevExpress.Skins
{
    public class SkinElement
    {
        public SkinElement(string name) { Name = name; }
        public string Name { get; }
        public Color Color { get; set; }
    }

    public class Skin
    {
        readonly Dictionary<string, SkinElement> _elements = new Dictionary<string, SkinElement>();
        public Skin(string name) { Name = name; }
        public string Name { get; }
        public SkinElement this[string name] { get { if (!_elements.TryGetValue(name, out var e)) _elements[name] = e = new SkinElement(name); return e; } }
        public Dictionary<string, object> Properties { get; } = new Dictionary<string, object>();
        public Dictionary<string, Color> Colors { get; } = new Dictionary<string, Color>();
    }

    public class SkinContainer
    {
        public SkinContainer(string name) { SkinName = name; }
        public string SkinName { get; }
    }

    public class SkinManager
    {
        static readonly string[] Names = { "DevExpress Style", "Office 2019 Colorful", "Office 2016 Colorful", "Visual Studio 2013 Light", "Visual Studio 2013 Dark", "Black", "Blue", "Caramel", "Money Twins", "Lilian", "The Asphalt World", "iMaginary", "Sharp", "Seven Classic" };
        public static SkinManager Default { get; } = new SkinManager();
        public List<SkinContainer> Skins { get; } = new List<SkinContainer>(Array.ConvertAll(Names, n => new SkinContainer(n)));
    }

    public static class CommonSkins
    {
        public static Skin GetSkin(LookAndFeel.UserLookAndFeel lf) => new Skin(lf?.SkinName ?? "DevExpress Style");
        public static Skin GetSkin(object provider) => new Skin("DevExpress Style");
    }
}
