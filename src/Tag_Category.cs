/*
 * Groups the tag definitions of one game version in a list and finds one by tag type or by
 * extension. Both lookups scan in list order with case-sensitive string equality, return the first
 * match, and return null when nothing matches.
 */
namespace core
{
    using System.Collections.Generic;
    using core.TagInterface;

    public class Tag_Category : List<TagDefinition>
    {
        public Map.HaloVersionEnum HaloVersion;

        public Tag_Category(Map.HaloVersionEnum halo_version)
        {
            this.HaloVersion = halo_version;
        }

        public TagDefinition GetTagDefinitionByTagType(string TagType)
        {
            foreach (TagDefinition definition in this)
            {
                if (definition.TagType == TagType)
                {
                    return definition;
                }
            }
            return null;
        }

        public TagDefinition GetTagDefinitionByExtension(string extension)
        {
            foreach (TagDefinition definition in this)
            {
                if (definition.Extension == extension)
                {
                    return definition;
                }
            }
            return null;
        }
    }
}
