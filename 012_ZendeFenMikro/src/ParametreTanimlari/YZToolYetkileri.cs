using System;
using System.Collections.Generic;

namespace ZendeFen.Mikro.ParametreTanimlari;

/// <summary>
/// The AI assistant tools a mobile user may be allowed: one "YZTool_&lt;tool&gt;" parameter of the
/// user ("akilli") per tool. The tools are those of the AI client, whose catalogue is not part of this
/// program, so the list is empty here and the user editor shows only the general switch.
/// </summary>
public static class YZToolYetkileri
{
    public const string ParametreOnEki = "YZTool_";

    public sealed class ToolYetki
    {
        public ToolYetki(string toolAdi) => ToolAdi = toolAdi;

        public string ToolAdi { get; }
        public string ParametreAdi => ParametreOnEki + ToolAdi;
    }

    public static IReadOnlyList<ToolYetki> Tools { get; } = Array.Empty<ToolYetki>();
}
