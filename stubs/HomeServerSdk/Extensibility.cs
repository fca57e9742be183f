// Stand-in for the Home Server SDK's Microsoft.HomeServer.Extensibility: the interface the Home
// Server Console creates tabs through, and the console's services that it hands each tab. The
// KnownComputers, KnownEvents and KnownUsers namespaces, which the tab only imports, get one
// empty marker each so that they exist.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Microsoft.HomeServer.Extensibility
{
    public interface IConsoleTab
    {
        string TabText { get; }
        Bitmap TabImage { get; }
        Control TabControl { get; }
        bool GetHelp();
        Guid SettingsGuid { get; }
    }

    /// <summary>
    /// The console's services; the host that creates a tab implements it.
    /// </summary>
    public interface IConsoleServices
    {
    }
}

namespace Microsoft.HomeServer.KnownComputers
{
    internal static class NamespaceMarker { }
}

namespace Microsoft.HomeServer.KnownEvents
{
    internal static class NamespaceMarker { }
}

namespace Microsoft.HomeServer.KnownUsers
{
    internal static class NamespaceMarker { }
}
