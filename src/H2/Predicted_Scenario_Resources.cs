/*
 * Describes, as a tag block layout, a set of child tag blocks for Halo 2 scenario data, each built
 * from a block layout defined on scnr or, for sky indexes, on the nested Sky_Cluster_Index. Field
 * initializers create every TagBlock before the constructor body runs, so each Add call receives a
 * ready object. The constructor registers the blocks in one fixed sequence, and one shared
 * instance is exposed through the static Layout field.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Design;
using static core.IO.EndianIO;
using HaloVersionEnum = core.Map.HaloVersionEnum;
using TI = core.TagInterface;
using H2Layouts = core.H2;
using System.Xml.Serialization;
namespace core.H2
{
    #region scenario resources
    public class Predicted_Scenario_Resources : TI.TagBlockLayout
    {
        /// <summary>
        /// Built once, when the type is first used, and reused by anything that reads Layout
        /// instead of constructing a new layout.
        /// </summary>
        public static readonly Predicted_Scenario_Resources Layout = new Predicted_Scenario_Resources();

        /// <summary>
        /// Most blocks are given an empty name; only decal_pallete, decal_placement and decorators
        /// carry a name string.
        /// </summary>
        public TI.TagBlock obstacle_pallete = new TI.TagBlock("", scnr.Obstacle_Palette_Layout.Layout, Map.HaloVersionEnum.Halo2);
        public TI.TagBlock obstacle_placement = new TI.TagBlock("", scnr.Obstacle_Placement_Layout.Layout, Map.HaloVersionEnum.Halo2);

        /// <summary>
        /// Each palette block sits directly before the placement block of the same kind, both in
        /// these fields and in the Add sequence.
        /// </summary>
        public TI.TagBlock light_pallete = new TI.TagBlock("", scnr.Light_Palette_Layout.Layout, Map.HaloVersionEnum.Halo2);
        public TI.TagBlock light_placement = new TI.TagBlock("", scnr.Light_Placement_Layout.Layout, Map.HaloVersionEnum.Halo2);

        public TI.TagBlock scenery_pallete = new TI.TagBlock("", scnr.Scenery_Palette_Layout.Layout, Map.HaloVersionEnum.Halo2);
        public TI.TagBlock scenery_placement = new TI.TagBlock("", scnr.Scenery_Placement_Layout.Layout, Map.HaloVersionEnum.Halo2);

        public TI.TagBlock machine_pallete = new TI.TagBlock("", scnr.Machine_Palette_Layout.Layout, Map.HaloVersionEnum.Halo2);
        public TI.TagBlock machine_placement = new TI.TagBlock("", scnr.Machine_Placement_Layout.Layout, Map.HaloVersionEnum.Halo2);

        public TI.TagBlock control_pallete = new TI.TagBlock("", scnr.Control_Palette_Layout.Layout, Map.HaloVersionEnum.Halo2);
        public TI.TagBlock control_placement = new TI.TagBlock("", scnr.Control_Placement_Layout.Layout, Map.HaloVersionEnum.Halo2);

        /// <summary>
        /// device_groups has no paired block and is added on its own between the control and decal
        /// pairs.
        /// </summary>
        public TI.TagBlock device_groups = new TI.TagBlock("", scnr.Device_Groups_Layout.Layout, Map.HaloVersionEnum.Halo2);

        public TI.TagBlock decal_pallete = new TI.TagBlock("decal_pallete", scnr.Decal_Palette_Layout.Layout, Map.HaloVersionEnum.Halo2);
        public TI.TagBlock decal_placement = new TI.TagBlock("decal_placement", scnr.Decal_Placement_Layout.Layout, Map.HaloVersionEnum.Halo2);

        public TI.TagBlock sky_pallete = new TI.TagBlock("", scnr.Skies_Layout.Layout, Map.HaloVersionEnum.Halo2);
        /// <summary>
        /// Unlike the other blocks, this one takes its element layout from the nested
        /// Sky_Cluster_Index rather than from scnr.
        /// </summary>
        public TI.TagBlock sky_indexes = new TI.TagBlock("", Sky_Cluster_Index.Layout, Map.HaloVersionEnum.Halo2);

        public TI.TagBlock sound_scenery_palette = new TI.TagBlock("", scnr.Sound_Scenery_Palette_Layout.Layout, Map.HaloVersionEnum.Halo2);
        public TI.TagBlock sound_scenery_placement = new TI.TagBlock("", scnr.Sound_Scenery_Placement_Layout.Layout, Map.HaloVersionEnum.Halo2);

        public TI.TagBlock looping_sounds = new TI.TagBlock("", scnr.Ambient_Sounds_Layout.Layout, Map.HaloVersionEnum.Halo2);

        public TI.TagBlock decorators = new TI.TagBlock("decorators", scnr.Decorators_Layout.Layout, Map.HaloVersionEnum.Halo2);

        public TI.TagBlock vehicle_pallete = new TI.TagBlock("", scnr.Vehicle_Palette_Layout.Layout, Map.HaloVersionEnum.Halo2);
        public TI.TagBlock vehicle_placement = new TI.TagBlock("", scnr.Vehicle_Placement_Layout.Layout, Map.HaloVersionEnum.Halo2);

        public TI.TagBlock death_zones = new TI.TagBlock("", scnr.Death_Zones_Layout.Layout, Map.HaloVersionEnum.Halo2);
        public TI.TagBlock kill_zones = new TI.TagBlock("", scnr.Kill_Zone.Layout, Map.HaloVersionEnum.Halo2);

        public TI.TagBlock weapon_pallete = new TI.TagBlock("", scnr.Weapon_Palette_Layout.Layout, Map.HaloVersionEnum.Halo2);
        public TI.TagBlock weapon_placement = new TI.TagBlock("", scnr.Weapon_Placement_Layout.Layout, Map.HaloVersionEnum.Halo2);

        /// <summary>
        /// Adds all 25 blocks in the order the fields are declared; inserting, removing or
        /// reordering an Add changes the sequence the layout holds, so a new block must go at its
        /// intended position.
        /// </summary>
        public Predicted_Scenario_Resources()
        {
            Add(obstacle_pallete);
            Add(obstacle_placement);

            Add(light_pallete);
            Add(light_placement);

            Add(scenery_pallete);
            Add(scenery_placement);

            Add(machine_pallete);
            Add(machine_placement);

            Add(control_pallete);
            Add(control_placement);

            Add(device_groups);

            Add(decal_pallete);
            Add(decal_placement);

            Add(sky_pallete);
            Add(sky_indexes);

            Add(sound_scenery_palette);
            Add(sound_scenery_placement);

            Add(looping_sounds);

            Add(decorators);

            Add(vehicle_pallete);
            Add(vehicle_placement);

            Add(death_zones);
            Add(kill_zones);

            Add(weapon_pallete);
            Add(weapon_placement);
        }

        /// <summary>
        /// Element layout for sky_indexes, made of a single byte field named index.
        /// </summary>
        public class Sky_Cluster_Index : TI.TagBlockLayout
        {
            /// <summary>
            /// Shared instance handed to the sky_indexes TagBlock.
            /// </summary>
            public static readonly Predicted_Scenario_Resources.Sky_Cluster_Index Layout = new Predicted_Scenario_Resources.Sky_Cluster_Index();

            public TI.ByteInteger Index = new TI.ByteInteger("index");

            public Sky_Cluster_Index()
            {
                // Index is the only field registered in this layout.
                Add(Index);
            }
        }
    }
    #endregion
}
