/*
 * Keeps the list of tag categories, one per game version, and builds tag file paths from the
 * settings folder, a version subfolder, the tag name and the extension of the matching definition.
 * The two category objects are created once in the static constructor, so every Tag_Layouts
 * instance adds the same shared objects. Lookups go through the static Layouts field, which must
 * be assigned before GetTagCategory or GetMetaPath run.
 */
namespace core
{
    using System;
    using System.Collections.Generic;
    using core.H1;
    using core.H2;

    public sealed class Tag_Layouts : List<Tag_Category>
    {
        public static H1TagCategory h1tagdefs;
        public static H2TagCategory h2tagdefs;
        public static Tag_Layouts Layouts;

        static Tag_Layouts()
        {
            h1tagdefs = new H1TagCategory();
            h2tagdefs = new H2TagCategory();
        }

        public Tag_Layouts()
        {
            this.Add(h1tagdefs);
            this.Add(h2tagdefs);
        }

        public static Tag_Category GetTagCategory(Map.HaloVersionEnum version)
        {
            foreach (Tag_Category category in Layouts)
            {
                if (category.HaloVersion == version)
                {
                    return category;
                }
            }
            return null;
        }

        public static string GetFullTagPath(string tagname, string tagtype, Map.HaloVersionEnum haloversion)
        {
            string path = GetTagPath(haloversion);
            path = path + GetMetaPath(tagname, tagtype, haloversion);
            return path;
        }

        public static string GetTagPath(Map.HaloVersionEnum haloversion)
        {
            string path = ProgramSettings.DecompiledTagsPath;
            if (path[path.Length - 1] != '\\')
            {
                path = path + @"\";
            }
            // Only Halo2 and HaloCE get a subfolder; any other version returns the base folder
            // with its trailing backslash.
            switch (haloversion)
            {
                case Map.HaloVersionEnum.Halo2:
                    path = path + @"H2\";
                    break;
                case Map.HaloVersionEnum.HaloCE:
                    path = path + @"H1\";
                    break;
            }
            return path;
        }

        public static string GetMetaPath(string tagname, string tagtype, Map.HaloVersionEnum haloversion)
        {
            // The two substrings rejoin to the whole name, also when there is no backslash and
            // index is -1, so tag name folder\x with extension e gives folder\x.e; if no category
            // or definition matches, the chained lookup throws NullReferenceException.
            int index = tagname.LastIndexOf('\\');
            string path = tagname.Substring(0, index + 1);
            path = path + tagname.Substring(index + 1) + "." + GetTagCategory(haloversion).GetTagDefinitionByTagType(tagtype).Extension;
            return path;
        }
    }
}
