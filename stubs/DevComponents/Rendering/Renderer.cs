// Stand-in for DotNetBar's renderer: it only keeps the colour scheme that the ribbon chose.
namespace DevComponents.DotNetBar.Rendering
{
    public enum eOffice2007ColorScheme { Blue, Black, Silver, VistaGlass }

    public class Office2007ColorTable
    {
        public Office2007ColorTable(eOffice2007ColorScheme scheme)
        {
            InitialColorScheme = scheme;
        }

        public eOffice2007ColorScheme InitialColorScheme { get; private set; }
    }

    public class BaseRenderer { }

    public class Office2007Renderer : BaseRenderer
    {
        public Office2007ColorTable ColorTable { get; set; } = new Office2007ColorTable(eOffice2007ColorScheme.Blue);
    }

    /// <summary>The renderer all controls share; null until a ribbon sets its colour scheme.</summary>
    public static class GlobalManager
    {
        public static BaseRenderer Renderer { get; set; }
    }
}
