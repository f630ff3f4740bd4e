using System;
using System.Configuration;
using System.IO;

namespace core
{
    using IO;

    /// <summary>
    /// Settings shared by the whole program.
    /// </summary>
    public static class ProgramSettings
    {
        /// <summary>
        /// Root folder of the decompiled tags: the appSettings key "DecompiledTagsPath" of the
        /// program's .config, or a "Decompiled Tags" folder beside the program when it is missing.
        /// </summary>
        public static string DecompiledTagsPath = Path.GetFullPath(ConfigurationManager.AppSettings["DecompiledTagsPath"] ?? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Decompiled Tags"));

        /// <summary>
        /// The shared maps beside the open map (shared.map, single_player_shared.map,
        /// mainmenu.map), already open, or null when absent. Map opens them.
        /// </summary>
        public static EndianIO MP_Shared_IO;
        public static EndianIO SP_Shared_IO;
        public static EndianIO Main_Menu_IO;
    }
}
