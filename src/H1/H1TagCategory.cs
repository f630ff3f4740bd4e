/*
 * Builds the Halo 1 tag category by registering three static tag definitions, each pairing a
 * four-character tag type with its hard-coded layout, a numeric ID and a file extension.
 */
using System.Windows.Forms;
using System.Drawing.Design;
using System.Xml.Serialization;
using core.TagInterface;
using static core.IO.EndianIO;
using core.H1;
using core.H2;

namespace core.H1
{
    public class H1TagCategory : Tag_Category
    {
        /// <summary>
        /// Static, so every H1TagCategory instance adds the same three definition objects.
        /// </summary>
        public static TagDefinition sbsp = new TagDefinition("sbsp", SBSP.Layout, 5, "scenario_structure_bsp");
        public static TagDefinition mod2 = new TagDefinition("mod2", core.H1.mod2.Layout, 5, "gbxmodel");
        public static TagDefinition coll = new TagDefinition("coll", core.H1.coll.Layout, 10, "model_collision_geometry");

        public H1TagCategory() : base(Map.HaloVersionEnum.Halo1)
        {

            this.Add(sbsp);
            this.Add(mod2);
            this.Add(coll);
        }
    }
}
