/*
 * Defines a tree of field layouts whose root is scnr. Each layout class declares typed fields,
 * such as integers, floats, fixed-length strings, tag reference pairs, padding, flags, enumerators
 * and nested blocks, and hands them to Add in its constructor in a fixed order. Every layout class
 * also holds one shared static instance named Layout. A TagBlock field receives a nested class's
 * Layout as the shape of its entries, so the whole tree is wired together through these static
 * singletons as they are first touched. The layout classes only build and register fields. The
 * accessor methods at the end of scnr are the only code that reads stored values: they cast
 * entries of a block's Chunks to their layout class and, for palettes, follow an index stored in a
 * placement entry into the matching palette block.
 */
using System.Collections.Generic;
using core.TagInterface;
using HaloVersionEnum = core.Map.HaloVersionEnum;

namespace core.H2
{
    /// <summary>
    /// Root layout. Its fields count in the order of the Add calls in its constructor, and each
    /// TagBlock member takes as its entry shape the static Layout of a class nested below. Every
    /// block in this file points at one of those nested classes, so changing the contents of a
    /// block means editing the matching nested class.
    /// </summary>
    public class scnr : TagBlockLayout
    {
        /// <summary>
        /// Shared instance built by the static initializer. Constructing it runs the instance
        /// constructor, whose field initializers read the static Layout of each nested class used
        /// by a TagBlock, and C# initializes those statics before they are read. Each new scnr gets
        /// its own field objects, but the TagBlock fields of every scnr instance refer to the same
        /// nested Layout instances.
        /// </summary>
        public new static readonly scnr Layout = new scnr();

        /// <summary>
        /// Tag references in this file are written as a HaloTagType followed by a TagIdent with the
        /// same label, and the pair is always added back to back. Keep the two adjacent when moving
        /// either one. Labels repeat here (this pair and several later ones are all labelled
        /// "Unused"), so a field is told apart by its member name, not by its label.
        /// </summary>
        public HaloTagType Unused = new HaloTagType("Unused");
        public TagIdent Unused_0 = new TagIdent("Unused");
        /// <summary>
        /// Every TagBlock takes three arguments: a label, the static Layout of a nested class
        /// describing one entry, and the same HaloVersionEnum member that every block in this file
        /// passes.
        /// </summary>
        public TagBlock Skies = new TagBlock("Skies", Skies_Layout.Layout, HaloVersionEnum.Halo2);
        /// <summary>
        /// The enumerator's index type is set per field: Word here, and Long in places such as
        /// Device_Groups_Layout and Netgame_Equipment_Layout. Keep the existing choice when
        /// editing, because it is part of the field's definition, not a display setting.
        /// </summary>
        public core.TagInterface.Enumerator Map_Type = new core.TagInterface.Enumerator("Map Type", core.TagInterface.Enumerator.EnumeratorIndexType.Word);
        /// <summary>
        /// A Word enumerator followed by a short keeps two short-sized fields side by side before
        /// the first padding run.
        /// </summary>
        public ShortInteger Unknown = new ShortInteger("Unknown");
        /// <summary>
        /// Padding takes its length as the second argument, here 12. It holds no named data.
        /// Because fields are registered in sequence, changing its length or removing it moves
        /// everything added after it.
        /// </summary>
        public Padding Padding = new Padding("Padding", 12);
        /// <summary>
        /// First of two blocks labelled "Predicted Resources". This one uses
        /// Predicted_Resources_Layout (a LongInteger plus a TagIdent). Predicted_Resources_0, the
        /// last field of this class, uses a layout that holds a TagIdent alone.
        /// </summary>
        public TagBlock Predicted_Resources = new TagBlock("Predicted Resources", Predicted_Resources_Layout.Layout, HaloVersionEnum.Halo2);
        public Padding Padding_0 = new Padding("Padding", 32);
        /// <summary>
        /// Each entry pairs a 32-long name with two shorts, Type and Index.
        /// </summary>
        public TagBlock Script_Objects = new TagBlock("Script Objects", Script_Objects_Layout.Layout, HaloVersionEnum.Halo2);
        /// <summary>
        /// From here, placement and palette blocks come in pairs. For the pairs with accessors at
        /// the bottom of this class, a placement entry carries a short that those accessors use as
        /// an index into the palette block declared right after it.
        /// </summary>
        public TagBlock Scenery_Placement = new TagBlock("Scenery Placement", Scenery_Placement_Layout.Layout, HaloVersionEnum.Halo2);
        public TagBlock Scenery_Palette = new TagBlock("Scenery Palette", Scenery_Palette_Layout.Layout, HaloVersionEnum.Halo2);
        public TagBlock Biped_Placement = new TagBlock("Biped Placement", Biped_Placement_Layout.Layout, HaloVersionEnum.Halo2);
        public TagBlock Biped_Palette = new TagBlock("Biped Palette", Biped_Palette_Layout.Layout, HaloVersionEnum.Halo2);
        public TagBlock Vehicle_Placement = new TagBlock("Vehicle Placement", Vehicle_Placement_Layout.Layout, HaloVersionEnum.Halo2);
        public TagBlock Vehicle_Palette = new TagBlock("Vehicle Palette", Vehicle_Palette_Layout.Layout, HaloVersionEnum.Halo2);
        public TagBlock Equipment_Placement = new TagBlock("Equipment Placement", Equipment_Placement_Layout.Layout, HaloVersionEnum.Halo2);
        public TagBlock Equipment_Palette = new TagBlock("Equipment Palette", Equipment_Palette_Layout.Layout, HaloVersionEnum.Halo2);
        public TagBlock Weapon_Placement = new TagBlock("Weapon Placement", Weapon_Placement_Layout.Layout, HaloVersionEnum.Halo2);
        public TagBlock Weapon_Palette = new TagBlock("Weapon Palette", Weapon_Palette_Layout.Layout, HaloVersionEnum.Halo2);
        /// <summary>
        /// Entries are read back by position through GetDeviceGroup, with no palette step. Machine
        /// and control placement layouts each carry a short labelled "Device Group Chunk #".
        /// </summary>
        public TagBlock Device_Groups = new TagBlock("Device Groups", Device_Groups_Layout.Layout, HaloVersionEnum.Halo2);
        public TagBlock Machine_Placement = new TagBlock("Machine Placement", Machine_Placement_Layout.Layout, HaloVersionEnum.Halo2);
        public TagBlock Machine_Palette = new TagBlock("Machine Palette", Machine_Palette_Layout.Layout, HaloVersionEnum.Halo2);
        public TagBlock Control_Placement = new TagBlock("Control Placement", Control_Placement_Layout.Layout, HaloVersionEnum.Halo2);
        public TagBlock Control_Palette = new TagBlock("Control Palette", Control_Palette_Layout.Layout, HaloVersionEnum.Halo2);
        /// <summary>
        /// A 16-long gap between the control palette and the sound scenery placement block.
        /// </summary>
        public Padding Padding_1 = new Padding("Padding", 16);
        public TagBlock Sound_Scenery_Placement = new TagBlock("Sound Scenery Placement", Sound_Scenery_Placement_Layout.Layout, HaloVersionEnum.Halo2);
        public TagBlock Sound_Scenery_Palette = new TagBlock("Sound Scenery Palette", Sound_Scenery_Palette_Layout.Layout, HaloVersionEnum.Halo2);
        public TagBlock Light_Placement = new TagBlock("Light Placement", Light_Placement_Layout.Layout, HaloVersionEnum.Halo2);
        public TagBlock Light_Palette = new TagBlock("Light Palette", Light_Palette_Layout.Layout, HaloVersionEnum.Halo2);
        /// <summary>
        /// Profile entries hold two weapon reference pairs; see Profiles_Layout.
        /// </summary>
        public TagBlock Profiles = new TagBlock("Profiles", Profiles_Layout.Layout, HaloVersionEnum.Halo2);
        /// <summary>
        /// Spawn entries have no palette index and start directly with position.
        /// </summary>
        public TagBlock Player_Spawns = new TagBlock("Player Spawns", Player_Spawns_Layout.Layout, HaloVersionEnum.Halo2);
        public TagBlock Death_Zones = new TagBlock("Death Zones", Death_Zones_Layout.Layout, HaloVersionEnum.Halo2);
        /// <summary>
        /// Padding of 8 between Death_Zones and Objective_Locations. The same length recurs before
        /// Style_Palette and elsewhere.
        /// </summary>
        public Padding Padding_2 = new Padding("Padding", 8);
        public TagBlock Objective_Locations = new TagBlock("Objective Locations", Objective_Locations_Layout.Layout, HaloVersionEnum.Halo2);
        /// <summary>
        /// GetCollection returns entries of this block by index.
        /// </summary>
        public TagBlock Netgame_Equipment = new TagBlock("Netgame Equipment", Netgame_Equipment_Layout.Layout, HaloVersionEnum.Halo2);
        public TagBlock Starting_Equipment = new TagBlock("Starting Equipment", Starting_Equipment_Layout.Layout, HaloVersionEnum.Halo2);
        /// <summary>
        /// This Unknown_1 uses the top-level scnr.Unknown_1_Layout of fourteen bytes. Classes named
        /// Unknown_1_Layout also exist inside Unknown_3_Layout and Special_Spawns_Layout, but a
        /// reference from scnr's own fields finds the one declared directly in scnr.
        /// </summary>
        public TagBlock Unknown_1 = new TagBlock("Unknown", Unknown_1_Layout.Layout, HaloVersionEnum.Halo2);
        public TagBlock Decal_Placement = new TagBlock("Decal Placement", Decal_Placement_Layout.Layout, HaloVersionEnum.Halo2);
        public TagBlock Decal_Palette = new TagBlock("Decal Palette", Decal_Palette_Layout.Layout, HaloVersionEnum.Halo2);
        public Padding Padding_3 = new Padding("Padding", 8);
        /// <summary>
        /// Style and decal palettes hold only the reference pair, without the 32-long padding that
        /// other palettes carry.
        /// </summary>
        public TagBlock Style_Palette = new TagBlock("Style Palette", Style_Palette_Layout.Layout, HaloVersionEnum.Halo2);
        public TagBlock AI_Squad_Types = new TagBlock("AI Squad Types", AI_Squad_Types_Layout.Layout, HaloVersionEnum.Halo2);
        public TagBlock AI_Squads = new TagBlock("AI Squads", AI_Squads_Layout.Layout, HaloVersionEnum.Halo2);
        public TagBlock AI_Encounters = new TagBlock("AI Encounters", AI_Encounters_Layout.Layout, HaloVersionEnum.Halo2);
        /// <summary>
        /// Resolves to scnr.Unknown_3_Layout (a StringID, padding and two blocks), not to the class
        /// of the same name nested inside AI_Encounters_Layout. The label "Unknown3" also has no
        /// space, unlike most labels.
        /// </summary>
        public TagBlock Unknown_3 = new TagBlock("Unknown3", Unknown_3_Layout.Layout, HaloVersionEnum.Halo2);
        public TagBlock Characters = new TagBlock("Characters", Characters_Layout.Layout, HaloVersionEnum.Halo2);
        /// <summary>
        /// The longest padding run in the first half of the field list (48), between Characters and
        /// Script_Data.
        /// </summary>
        public Padding Padding_4 = new Padding("Padding", 48);
        /// <summary>
        /// Each entry is a single ByteInteger, so this block is a byte sequence with one entry per
        /// byte.
        /// </summary>
        public TagBlock Script_Data = new TagBlock("Script Data", Script_Data_Layout.Layout, HaloVersionEnum.Halo2);
        /// <summary>
        /// Scripts and Globals entries carry a LongInteger expression index.
        /// </summary>
        public TagBlock Scripts = new TagBlock("Scripts", Scripts_Layout.Layout, HaloVersionEnum.Halo2);
        public TagBlock Globals = new TagBlock("Globals", Globals_Layout.Layout, HaloVersionEnum.Halo2);
        /// <summary>
        /// Uses scnr.Unknown_4_Layout (a reference pair). Unknown_12_Layout has its own nested
        /// Unknown_4_Layout, which this field does not use.
        /// </summary>
        public TagBlock Unknown_4 = new TagBlock("Unknown4", Unknown_4_Layout.Layout, HaloVersionEnum.Halo2);
        public Padding Padding_5 = new Padding("Padding", 8);
        public TagBlock Script_Locations = new TagBlock("Script Locations", Script_Locations_Layout.Layout, HaloVersionEnum.Halo2);
        public TagBlock Cutscene_Flags = new TagBlock("Cutscene Flags", Cutscene_Flags_Layout.Layout, HaloVersionEnum.Halo2);
        public TagBlock Cutscene_Camera = new TagBlock("Cutscene Camera", Cutscene_Camera_Layout.Layout, HaloVersionEnum.Halo2);
        public TagBlock Cutscene_Titles = new TagBlock("Cutscene Titles", Cutscene_Titles_Layout.Layout, HaloVersionEnum.Halo2);
        /// <summary>
        /// Three reference pairs in a row: Unused, Title and Unused. Their order is kept by the Add
        /// calls that follow Cutscene_Titles.
        /// </summary>
        public HaloTagType Unused_1 = new HaloTagType("Unused");
        public TagIdent Unused_2 = new TagIdent("Unused");
        public HaloTagType Title = new HaloTagType("Title");
        public TagIdent Title_0 = new TagIdent("Title");
        public HaloTagType Unused_3 = new HaloTagType("Unused");
        public TagIdent Unused_4 = new TagIdent("Unused");
        /// <summary>
        /// Entries begin with three LongIntegers labelled as offset, size and meta offset, followed
        /// by two reference pairs; see Structure_BSPS_Layout.
        /// </summary>
        public TagBlock Structure_BSPS = new TagBlock("Structure BSPS", Structure_BSPS_Layout.Layout, HaloVersionEnum.Halo2);
        /// <summary>
        /// Refers to Unkown_7_Layout, the class holding three nested blocks. It is a different
        /// class from the Unknown_7_Layout nested in AI_Zones_Layout, so edits to one do not reach
        /// the other.
        /// </summary>
        public TagBlock Unknown_7 = new TagBlock("Unknown7", Unkown_7_Layout.Layout, HaloVersionEnum.Halo2);
        public Padding Padding_6 = new Padding("Padding", 8);
        public TagBlock Vehicle_Seats = new TagBlock("Vehicle Seats", Vehicle_Seats_Layout.Layout, HaloVersionEnum.Halo2);
        /// <summary>
        /// Kill_Zone and Script_Syntax are layout classes without the _Layout suffix, and their
        /// singletons are passed the same way. The labels of these two fields use underscores
        /// instead of spaces.
        /// </summary>
        public TagBlock Kill_Zones = new TagBlock("Kill_Zones", Kill_Zone.Layout, HaloVersionEnum.Halo2);
        /// <summary>
        /// Member name is lower case, unlike its neighbours; code that reaches this block must use
        /// script_syntax exactly.
        /// </summary>
        public TagBlock script_syntax = new TagBlock("Script_Syntax", Script_Syntax.Layout, HaloVersionEnum.Halo2);
        /// <summary>
        /// Holds two 32-long strings and five nested blocks per entry; see AI_Zones_Layout.
        /// </summary>
        public TagBlock AI_Zones = new TagBlock("AI Zones", AI_Zones_Layout.Layout, HaloVersionEnum.Halo2);
        public TagBlock Unknown_11 = new TagBlock("Unknown11", Unknown_11_Layout.Layout, HaloVersionEnum.Halo2);
        public TagBlock Ambient_Sounds = new TagBlock("Ambient Sounds", Ambient_Sounds_Layout.Layout, HaloVersionEnum.Halo2);
        public TagBlock Sound_Environments = new TagBlock("Sound Environments", Sound_Environments_Layout.Layout, HaloVersionEnum.Halo2);
        public TagBlock Weather = new TagBlock("Weather", Weather_Layout.Layout, HaloVersionEnum.Halo2);
        /// <summary>
        /// Padding of 40 between Weather and Unknown_12.
        /// </summary>
        public Padding Padding_7 = new Padding("Padding", 40);
        /// <summary>
        /// Unknown_12 uses scnr.Unknown_12_Layout, which holds a reference pair and five small
        /// blocks. A different Unknown_12_Layout nested inside
        /// AI_Encounters_Layout.Unknown_3_Layout is not used here.
        /// </summary>
        public TagBlock Unknown_12 = new TagBlock("Unknown12", Unknown_12_Layout.Layout, HaloVersionEnum.Halo2);
        /// <summary>
        /// A run of loose LongIntegers broken by paddings of 8, 4 and then 80. The order must stay
        /// exactly as the Add calls give it.
        /// </summary>
        public LongInteger Unknown_13 = new LongInteger("Unknown");
        public LongInteger Unknown_14 = new LongInteger("Unknown");
        public LongInteger Unknown_15 = new LongInteger("Unknown");
        public LongInteger Unknown_16 = new LongInteger("Unknown");
        public Padding Padding_8 = new Padding("Padding", 8);
        public LongInteger Unknown_17 = new LongInteger("Unknown");
        public LongInteger Unknown_18 = new LongInteger("Unknown");
        public LongInteger Unknown_19 = new LongInteger("Unknown");
        public Padding Padding_9 = new Padding("Padding", 4);
        public LongInteger Unknown_20 = new LongInteger("Unknown");
        public LongInteger Unknown_21 = new LongInteger("Unknown");
        /// <summary>
        /// The largest single padding in the root layout (80), placed just before Special_Spawns.
        /// </summary>
        public Padding Padding_10 = new Padding("Padding", 80);
        public TagBlock Special_Spawns = new TagBlock("Special Spawns", Special_Spawns_Layout.Layout, HaloVersionEnum.Halo2);
        public HaloTagType Unused_5 = new HaloTagType("Unused");
        public TagIdent Unused_6 = new TagIdent("Unused");
        /// <summary>
        /// Obstacle placements are paired with Obstacle_Palette. GetObstaclePaletteChunk links them
        /// through Palette_Chunk__Number_.
        /// </summary>
        public TagBlock Obstacle_Placement = new TagBlock("Obstacle Placement", Obstacle_Placement_Layout.Layout, HaloVersionEnum.Halo2);
        public TagBlock Obstacle_Palette = new TagBlock("Obstacle Palette", Obstacle_Palette_Layout.Layout, HaloVersionEnum.Halo2);
        /// <summary>
        /// The reference pairs for Global Lighting and, further on, Subtitles and Location Names
        /// each sit between blocks, with their own paddings around them.
        /// </summary>
        public HaloTagType Global_Lighting = new HaloTagType("Global Lighting");
        public TagIdent Global_Lighting_0 = new TagIdent("Global Lighting");
        /// <summary>
        /// Fog_Properties and Fog_Palette entries both start with a StringID labelled "Fog Name".
        /// </summary>
        public TagBlock Fog_Properties = new TagBlock("Fog Properties", Fog_Properties_Layout.Layout, HaloVersionEnum.Halo2);
        public TagBlock Fog_Palette = new TagBlock("Fog Palette", Fog_Palette_Layout.Layout, HaloVersionEnum.Halo2);
        public Padding Padding_11 = new Padding("Padding", 8);
        public HaloTagType Subtitles = new HaloTagType("Subtitles");
        public TagIdent Subtitles_0 = new TagIdent("Subtitles");
        public Padding Padding_12 = new Padding("Padding", 24);
        public TagBlock Decorators = new TagBlock("Decorators", Decorators_Layout.Layout, HaloVersionEnum.Halo2);
        public Padding Padding_13 = new Padding("Padding", 8);
        public TagBlock Unknown_22 = new TagBlock("Unknown22", Unknown_22_Layout.Layout, HaloVersionEnum.Halo2);
        public Padding Padding_14 = new Padding("Padding", 8);
        public TagBlock Map_Description = new TagBlock("Map Description", Map_Description_Layout.Layout, HaloVersionEnum.Halo2);
        /// <summary>
        /// First "Location Names" pair. A second pair with the same labels follows Level_Dialogs,
        /// so the two are distinguished only by their member names, Location_Names and
        /// Location_Names_1.
        /// </summary>
        public HaloTagType Location_Names = new HaloTagType("Location Names");
        public TagIdent Location_Names_0 = new TagIdent("Location Names");
        public Padding Padding_15 = new Padding("Padding", 8);
        public TagBlock Level_Dialogs = new TagBlock("Level Dialogs", Level_Dialogs_Layout.Layout, HaloVersionEnum.Halo2);
        /// <summary>
        /// Second "Location Names" pair. Its members carry suffixes _1 and _2 because the names
        /// without suffix and with _0 are already taken by the first pair.
        /// </summary>
        public HaloTagType Location_Names_1 = new HaloTagType("Location Names");
        public TagIdent Location_Names_2 = new TagIdent("Location Names");
        public TagBlock Unknown_23 = new TagBlock("Unknown23", Unknown_23_Layout.Layout, HaloVersionEnum.Halo2);
        public Padding Padding_16 = new Padding("Padding", 8);
        public TagBlock Screen_Effects = new TagBlock("Screen Effects", Screen_Effects_Layout.Layout, HaloVersionEnum.Halo2);
        /// <summary>
        /// Last field of the root layout, the second block labelled "Predicted Resources". Its
        /// entries are a single TagIdent; see Predicted_Resources_0_Layout.
        /// </summary>
        public TagBlock Predicted_Resources_0 = new TagBlock("Predicted Resources", Predicted_Resources_0_Layout.Layout, HaloVersionEnum.Halo2);

        /// <summary>
        /// The field initializers have already created every member before this body runs. The
        /// constructor then registers them one by one in declaration order. The sequence of Add
        /// calls, not the order of the declarations, is what the base layout receives, so
        /// reordering these calls reorders the layout.
        /// </summary>
        public scnr()
        {
            // Each member is added exactly once. Adding a member twice, or leaving one out,
            // changes the registered sequence and shifts every field after it.
            Add(Unused);
            Add(Unused_0);
            Add(Skies);
            Add(Map_Type);
            Add(Unknown);
            // The 12-long padding goes between Unknown and Predicted_Resources, matching the
            // declarations.
            Add(Padding);
            Add(Predicted_Resources);
            Add(Padding_0);
            Add(Script_Objects);
            // Placement blocks are added just before their palette blocks, the same adjacency the
            // accessor methods rely on when they pair them by name.
            Add(Scenery_Placement);
            Add(Scenery_Palette);
            Add(Biped_Placement);
            Add(Biped_Palette);
            Add(Vehicle_Placement);
            Add(Vehicle_Palette);
            Add(Equipment_Placement);
            Add(Equipment_Palette);
            Add(Weapon_Placement);
            Add(Weapon_Palette);
            Add(Device_Groups);
            Add(Machine_Placement);
            Add(Machine_Palette);
            Add(Control_Placement);
            Add(Control_Palette);
            // Padding_1 (16) separates the device blocks from sound scenery.
            Add(Padding_1);
            Add(Sound_Scenery_Placement);
            Add(Sound_Scenery_Palette);
            Add(Light_Placement);
            Add(Light_Palette);
            Add(Profiles);
            Add(Player_Spawns);
            Add(Death_Zones);
            Add(Padding_2);
            Add(Objective_Locations);
            Add(Netgame_Equipment);
            Add(Starting_Equipment);
            Add(Unknown_1);
            Add(Decal_Placement);
            Add(Decal_Palette);
            Add(Padding_3);
            Add(Style_Palette);
            Add(AI_Squad_Types);
            Add(AI_Squads);
            Add(AI_Encounters);
            Add(Unknown_3);
            Add(Characters);
            // Padding_4 (48) is added before the script blocks.
            Add(Padding_4);
            Add(Script_Data);
            Add(Scripts);
            Add(Globals);
            Add(Unknown_4);
            Add(Padding_5);
            Add(Script_Locations);
            Add(Cutscene_Flags);
            Add(Cutscene_Camera);
            Add(Cutscene_Titles);
            // The three reference pairs are added as Unused_1/Unused_2, Title/Title_0,
            // Unused_3/Unused_4, each HaloTagType right before its TagIdent.
            Add(Unused_1);
            Add(Unused_2);
            Add(Title);
            Add(Title_0);
            Add(Unused_3);
            Add(Unused_4);
            Add(Structure_BSPS);
            Add(Unknown_7);
            Add(Padding_6);
            Add(Vehicle_Seats);
            Add(Kill_Zones);
            Add(script_syntax);
            Add(AI_Zones);
            Add(Unknown_11);
            Add(Ambient_Sounds);
            Add(Sound_Environments);
            Add(Weather);
            Add(Padding_7);
            // Unknown_12 is a TagBlock; the LongIntegers Unknown_13 to Unknown_21 follow with
            // paddings of 8, 4 and 80 between them.
            Add(Unknown_12);
            Add(Unknown_13);
            Add(Unknown_14);
            Add(Unknown_15);
            Add(Unknown_16);
            Add(Padding_8);
            Add(Unknown_17);
            Add(Unknown_18);
            Add(Unknown_19);
            Add(Padding_9);
            Add(Unknown_20);
            Add(Unknown_21);
            Add(Padding_10);
            Add(Special_Spawns);
            Add(Unused_5);
            Add(Unused_6);
            Add(Obstacle_Placement);
            Add(Obstacle_Palette);
            Add(Global_Lighting);
            Add(Global_Lighting_0);
            Add(Fog_Properties);
            Add(Fog_Palette);
            Add(Padding_11);
            Add(Subtitles);
            Add(Subtitles_0);
            Add(Padding_12);
            Add(Decorators);
            Add(Padding_13);
            Add(Unknown_22);
            Add(Padding_14);
            Add(Map_Description);
            // First Location Names pair, added between Map_Description and Padding_15.
            Add(Location_Names);
            Add(Location_Names_0);
            Add(Padding_15);
            Add(Level_Dialogs);
            // Second Location Names pair, added after Level_Dialogs.
            Add(Location_Names_1);
            Add(Location_Names_2);
            Add(Unknown_23);
            Add(Padding_16);
            Add(Screen_Effects);
            // The last Add, matching the last declared field.
            Add(Predicted_Resources_0);
        }

        /// <summary>
        /// Each entry holds one reference pair.
        /// </summary>
        public class Skies_Layout : TagBlockLayout
        {
            /// <summary>
            /// Shared shape passed to scnr.Skies. As in every layout class here, it is built once
            /// by the static initializer and reused by every block that names it.
            /// </summary>
            public new static readonly Skies_Layout Layout = new Skies_Layout();

            public HaloTagType Sky = new HaloTagType("Sky");
            public TagIdent Sky_0 = new TagIdent("Sky");

            public Skies_Layout()
            {
                Add(Sky);
                Add(Sky_0);
            }
        }

        /// <summary>
        /// Each entry is a LongInteger labelled "Bitmap Index" followed by a TagIdent. Unlike most
        /// references in this file, the TagIdent has no HaloTagType before it.
        /// </summary>
        public class Predicted_Resources_Layout : TagBlockLayout
        {
            public new static readonly Predicted_Resources_Layout Layout = new Predicted_Resources_Layout();

            public LongInteger Bitmap_Index = new LongInteger("Bitmap Index");
            public TagIdent Bitmap = new TagIdent("Bitmap");

            public Predicted_Resources_Layout()
            {
                Add(Bitmap_Index);
                Add(Bitmap);
            }
        }

        /// <summary>
        /// Each entry is a name and two shorts. String here is not System.String: System is not
        /// imported, and System.String has no constructor taking a string and a length, so the 32
        /// is this field type's fixed length.
        /// </summary>
        public class Script_Objects_Layout : TagBlockLayout
        {
            public new static readonly Script_Objects_Layout Layout = new Script_Objects_Layout();

            public String Name = new String("Name", 32);
            public ShortInteger Type = new ShortInteger("Type");
            public ShortInteger Index = new ShortInteger("Index");

            public Script_Objects_Layout()
            {
                Add(Name);
                Add(Type);
                Add(Index);
            }
        }

        /// <summary>
        /// Layout of one scenery placement. Its first short is the palette index that
        /// GetSceneryPaletteChunk follows. Position is three floats, followed by yaw, pitch and
        /// roll floats. Two BSP index shorts are separated by two ByteInteger fields, and a Word
        /// flags field ends the entry.
        /// </summary>
        public class Scenery_Placement_Layout : TagBlockLayout
        {
            public new static readonly Scenery_Placement_Layout Layout = new Scenery_Placement_Layout();

            /// <summary>
            /// The double underscores come from the label "Scenery Chunk #". GetSceneryPaletteChunk
            /// refers to this exact member name, so renaming it means changing that method as well.
            /// </summary>
            public ShortInteger Scenery_Chunk__Number_ = new ShortInteger("Scenery Chunk #");
            /// <summary>
            /// Two of padding after the palette index short. Biped, vehicle, equipment, weapon,
            /// machine and decal placements open the same way.
            /// </summary>
            public Padding Padding = new Padding("Padding", 2);
            public LongInteger Unknown = new LongInteger("Unknown");
            public RealFloat Position_X = new RealFloat("Position X");
            public RealFloat Position_Y = new RealFloat("Position Y");
            public RealFloat Position_Z = new RealFloat("Position Z");
            public RealFloat Yaw = new RealFloat("Yaw");
            public RealFloat Pitch = new RealFloat("Pitch");
            public RealFloat Roll = new RealFloat("Roll");
            public RealFloat Unknown_0 = new RealFloat("Unknown");
            public ShortInteger Unknown_1 = new ShortInteger("Unknown");
            public ShortInteger Unknown_2 = new ShortInteger("Unknown");
            public LongInteger Unknown_3 = new LongInteger("Unknown");
            /// <summary>
            /// First of two BSP index shorts. bsp_index_2 comes after the two ByteInteger fields
            /// Unknown_5 and Unknown_6.
            /// </summary>
            public ShortInteger bsp_index_1 = new ShortInteger("bsp_index_1");
            public ByteInteger Unknown_5 = new ByteInteger("Unknown");
            public ByteInteger Unknown_6 = new ByteInteger("Unknown");
            public ShortInteger bsp_index_2 = new ShortInteger("bsp_index_2");
            public ShortInteger Unknown_8 = new ShortInteger("Unknown");
            /// <summary>
            /// A StringID followed by 4 of padding. Biped and vehicle placements also carry a
            /// StringID, in their case after the BSP index and a float.
            /// </summary>
            public StringID Unknown_9 = new StringID("Unknown");
            public Padding Padding_0 = new Padding("Padding", 4);
            public LongInteger Unknown_10 = new LongInteger("Unknown");
            public LongInteger Unknown_11 = new LongInteger("Unknown");
            public LongInteger Unknown_12 = new LongInteger("Unknown");
            public LongInteger Unknown_13 = new LongInteger("Unknown");
            public Padding Padding_1 = new Padding("Padding", 12);
            public ShortInteger Unknown_14 = new ShortInteger("Unknown");
            /// <summary>
            /// Word-sized Flags whose label says that no bits set means all. No Bits list is
            /// assigned here, unlike Vehicle_Seats_Layout.Seats.
            /// </summary>
            public Flags Spawns_in__none_means_all_ = new Flags("Spawns in (none means all)", Flags.BitmaskTypeEnum.Word);

            /// <summary>
            /// Registers the 27 fields in declaration order, ending with the flags.
            /// </summary>
            public Scenery_Placement_Layout()
            {
                Add(Scenery_Chunk__Number_);
                Add(Padding);
                Add(Unknown);
                Add(Position_X);
                Add(Position_Y);
                Add(Position_Z);
                Add(Yaw);
                Add(Pitch);
                Add(Roll);
                Add(Unknown_0);
                Add(Unknown_1);
                Add(Unknown_2);
                Add(Unknown_3);
                Add(bsp_index_1);
                Add(Unknown_5);
                Add(Unknown_6);
                Add(bsp_index_2);
                Add(Unknown_8);
                Add(Unknown_9);
                Add(Padding_0);
                Add(Unknown_10);
                Add(Unknown_11);
                Add(Unknown_12);
                Add(Unknown_13);
                Add(Padding_1);
                Add(Unknown_14);
                Add(Spawns_in__none_means_all_);
            }
        }

        /// <summary>
        /// Palette entry: a reference pair followed by 32 of padding. The same three-field shape is
        /// used for the biped, vehicle, equipment, weapon, machine, control, sound scenery, light
        /// and obstacle palettes.
        /// </summary>
        public class Scenery_Palette_Layout : TagBlockLayout
        {
            public new static readonly Scenery_Palette_Layout Layout = new Scenery_Palette_Layout();

            public HaloTagType Scenery = new HaloTagType("Scenery");
            public TagIdent Scenery_0 = new TagIdent("Scenery");
            public Padding Padding = new Padding("Padding", 32);

            public Scenery_Palette_Layout()
            {
                Add(Scenery);
                Add(Scenery_0);
                Add(Padding);
            }
        }

        /// <summary>
        /// Layout of one biped placement. It opens like the other placements, with a palette index
        /// short, 2 of padding and a LongInteger, then position. Orientation is a single
        /// Facing_Direction float here rather than yaw, pitch and roll.
        /// </summary>
        public class Biped_Placement_Layout : TagBlockLayout
        {
            public new static readonly Biped_Placement_Layout Layout = new Biped_Placement_Layout();

            /// <summary>
            /// GetBipedPaletteChunk uses this field's Value as the index into Biped_Palette. For
            /// example, a stored 0 selects the first palette entry.
            /// </summary>
            public ShortInteger Biped_Chunk__Number_ = new ShortInteger("Biped Chunk #");
            public Padding Padding = new Padding("Padding", 2);
            public LongInteger Unknown = new LongInteger("Unknown");
            public RealFloat X = new RealFloat("X");
            public RealFloat Y = new RealFloat("Y");
            public RealFloat Z = new RealFloat("Z");
            public RealFloat Facing_Direction = new RealFloat("Facing Direction");
            public LongInteger Unknown_0 = new LongInteger("Unknown");
            public LongInteger Unknown_1 = new LongInteger("Unknown");
            public RealFloat Unknown_2 = new RealFloat("Unknown");
            public Padding Padding_0 = new Padding("Padding", 4);
            public LongInteger Unknown_3 = new LongInteger("Unknown");
            /// <summary>
            /// BSP index short followed by an Unknown short, then a float and a StringID.
            /// </summary>
            public ShortInteger bsp_index_1 = new ShortInteger("bsp_index_1");
            public ShortInteger Unknown_4 = new ShortInteger("Unknown");
            public RealFloat Unknown_5 = new RealFloat("Unknown");
            public StringID Unknown_6 = new StringID("Unknown");
            public LongInteger Unknown_7 = new LongInteger("Unknown");
            public LongInteger Unknown_8 = new LongInteger("Unknown");
            public LongInteger Unknown_9 = new LongInteger("Unknown");
            public LongInteger Unknown_10 = new LongInteger("Unknown");
            public LongInteger Unknown_11 = new LongInteger("Unknown");
            /// <summary>
            /// Padding of 4 between Unknown_11 and the final LongInteger.
            /// </summary>
            public Padding Padding_1 = new Padding("Padding", 4);
            public LongInteger Unknown_12 = new LongInteger("Unknown");

            public Biped_Placement_Layout()
            {
                Add(Biped_Chunk__Number_);
                Add(Padding);
                Add(Unknown);
                Add(X);
                Add(Y);
                Add(Z);
                Add(Facing_Direction);
                Add(Unknown_0);
                Add(Unknown_1);
                Add(Unknown_2);
                Add(Padding_0);
                Add(Unknown_3);
                Add(bsp_index_1);
                Add(Unknown_4);
                Add(Unknown_5);
                Add(Unknown_6);
                Add(Unknown_7);
                Add(Unknown_8);
                Add(Unknown_9);
                Add(Unknown_10);
                Add(Unknown_11);
                Add(Padding_1);
                Add(Unknown_12);
            }
        }

        public class Biped_Palette_Layout : TagBlockLayout
        {
            public new static readonly Biped_Palette_Layout Layout = new Biped_Palette_Layout();

            public HaloTagType Biped = new HaloTagType("Biped");
            public TagIdent Biped_0 = new TagIdent("Biped");
            public Padding Padding = new Padding("Padding", 32);

            public Biped_Palette_Layout()
            {
                Add(Biped);
                Add(Biped_0);
                Add(Padding);
            }
        }

        /// <summary>
        /// Layout of one vehicle placement. It has the same field types in the same order as
        /// Biped_Placement_Layout, so the two entries are shaped alike; only the member names
        /// differ.
        /// </summary>
        public class Vehicle_Placement_Layout : TagBlockLayout
        {
            public new static readonly Vehicle_Placement_Layout Layout = new Vehicle_Placement_Layout();

            /// <summary>
            /// GetVehiclePaletteChunk reads this member's Value as the index into Vehicle_Palette.
            /// </summary>
            public ShortInteger Vehicle_Chunk__Number_ = new ShortInteger("Biped Chunk #");
            public Padding Padding = new Padding("Padding", 2);
            public LongInteger Unknown = new LongInteger("Unknown");
            public RealFloat X = new RealFloat("X");
            public RealFloat Y = new RealFloat("Y");
            public RealFloat Z = new RealFloat("Z");
            public RealFloat yaw = new RealFloat("Facing Direction");
            public LongInteger pitch = new LongInteger("Unknown");
            public LongInteger roll = new LongInteger("Unknown");
            public RealFloat Unknown_2 = new RealFloat("Unknown");
            public Padding Padding_0 = new Padding("Padding", 4);
            public LongInteger Unknown_3 = new LongInteger("Unknown");
            /// <summary>
            /// BSP index short at the same position as in Biped_Placement_Layout.
            /// </summary>
            public ShortInteger bsp_index_1 = new ShortInteger("bsp_index_1");
            public ShortInteger Unknown_4 = new ShortInteger("Unknown");
            public RealFloat Unknown_5 = new RealFloat("Unknown");
            public StringID Unknown_6 = new StringID("Unknown");
            public LongInteger Unknown_7 = new LongInteger("Unknown");
            public LongInteger Unknown_8 = new LongInteger("Unknown");
            public LongInteger Unknown_9 = new LongInteger("Unknown");
            public LongInteger Unknown_10 = new LongInteger("Unknown");
            public LongInteger Unknown_11 = new LongInteger("Unknown");
            public Padding Padding_1 = new Padding("Padding", 4);
            public LongInteger Unknown_12 = new LongInteger("Unknown");

            public Vehicle_Placement_Layout()
            {
                Add(Vehicle_Chunk__Number_);
                Add(Padding);
                Add(Unknown);
                Add(X);
                Add(Y);
                Add(Z);
                Add(yaw);
                Add(pitch);
                Add(roll);
                Add(Unknown_2);
                Add(Padding_0);
                Add(Unknown_3);
                Add(bsp_index_1);
                Add(Unknown_4);
                Add(Unknown_5);
                Add(Unknown_6);
                Add(Unknown_7);
                Add(Unknown_8);
                Add(Unknown_9);
                Add(Unknown_10);
                Add(Unknown_11);
                Add(Padding_1);
                Add(Unknown_12);
            }
        }

        public class Vehicle_Palette_Layout : TagBlockLayout
        {
            public new static readonly Vehicle_Palette_Layout Layout = new Vehicle_Palette_Layout();

            public HaloTagType Vehicle = new HaloTagType("Vehicle");
            public TagIdent Vehicle_0 = new TagIdent("Vehicle");
            public Padding Padding = new Padding("Padding", 32);

            public Vehicle_Palette_Layout()
            {
                Add(Vehicle);
                Add(Vehicle_0);
                Add(Padding);
            }
        }

        /// <summary>
        /// Layout of one equipment placement. After position come yaw, pitch and roll floats, then
        /// 8 of padding and four trailing fields. There is no BSP index field in this layout.
        /// </summary>
        public class Equipment_Placement_Layout : TagBlockLayout
        {
            public new static readonly Equipment_Placement_Layout Layout = new Equipment_Placement_Layout();

            /// <summary>
            /// Read by GetEquipmentPaletteChunk as the index into Equipment_Palette.
            /// </summary>
            public ShortInteger Equipment_Chunk__Number_ = new ShortInteger("Equipment Chunk #");
            public Padding Padding = new Padding("Padding", 2);
            public LongInteger Unknown = new LongInteger("Unknown");
            public RealFloat X = new RealFloat("X");
            public RealFloat Y = new RealFloat("Y");
            public RealFloat Z = new RealFloat("Z");
            public RealFloat Yaw = new RealFloat("Yaw");
            public RealFloat Pitch = new RealFloat("Pitch");
            public RealFloat Roll = new RealFloat("Roll");
            public Padding Padding_0 = new Padding("Padding", 8);
            public LongInteger Unknown_0 = new LongInteger("Unknown");
            public LongInteger Unknown_1 = new LongInteger("Unknown");
            public RealFloat Unknown_2 = new RealFloat("Unknown");
            public LongInteger Unknown_3 = new LongInteger("Unknown");

            public Equipment_Placement_Layout()
            {
                Add(Equipment_Chunk__Number_);
                Add(Padding);
                Add(Unknown);
                Add(X);
                Add(Y);
                Add(Z);
                Add(Yaw);
                Add(Pitch);
                Add(Roll);
                Add(Padding_0);
                Add(Unknown_0);
                Add(Unknown_1);
                Add(Unknown_2);
                Add(Unknown_3);
            }
        }

        public class Equipment_Palette_Layout : TagBlockLayout
        {
            public new static readonly Equipment_Palette_Layout Layout = new Equipment_Palette_Layout();

            public HaloTagType Equipment = new HaloTagType("Equipment");
            public TagIdent Equipment_0 = new TagIdent("Equipment");
            public Padding Padding = new Padding("Padding", 32);

            public Equipment_Palette_Layout()
            {
                Add(Equipment);
                Add(Equipment_0);
                Add(Padding);
            }
        }

        /// <summary>
        /// Layout of one weapon placement. Palette_Chunk__Number_ is the index that
        /// GetWeaponPaletteChunk follows. A 24-long padding separates the BSP index group from the
        /// two trailing LongIntegers.
        /// </summary>
        public class Weapon_Placement_Layout : TagBlockLayout
        {
            public new static readonly Weapon_Placement_Layout Layout = new Weapon_Placement_Layout();

            /// <summary>
            /// The index field is named Palette_Chunk__Number_ here, not Weapon_..., so
            /// GetWeaponPaletteChunk refers to it by this name.
            /// </summary>
            public ShortInteger Palette_Chunk__Number_ = new ShortInteger("Palette Chunk #");
            public Padding Padding = new Padding("Padding", 2);
            public LongInteger Unknown = new LongInteger("Unknown");
            public RealFloat X = new RealFloat("X");
            public LongInteger Y = new LongInteger("Y");
            public LongInteger Z = new LongInteger("Z");
            public LongInteger Yaw = new LongInteger("Yaw");
            public LongInteger Pitch = new LongInteger("Pitch");
            public LongInteger Roll = new LongInteger("Roll");
            public RealFloat Unknown_0 = new RealFloat("Unknown");
            public Padding Padding_0 = new Padding("Padding", 4);
            public LongInteger Unknown_1 = new LongInteger("Unknown");
            /// <summary>
            /// BSP index short with an Unknown short and a float after it.
            /// </summary>
            public ShortInteger bsp_index_1 = new ShortInteger("bsp_index_1");
            public ShortInteger Unknown_2 = new ShortInteger("Unknown");
            public RealFloat Unknown_3 = new RealFloat("Unknown");
            public Padding Padding_1 = new Padding("Padding", 24);
            public LongInteger Unknown_4 = new LongInteger("Unknown");
            public LongInteger Unknown_5 = new LongInteger("Unknown");

            public Weapon_Placement_Layout()
            {
                Add(Palette_Chunk__Number_);
                Add(Padding);
                Add(Unknown);
                Add(X);
                Add(Y);
                Add(Z);
                Add(Yaw);
                Add(Pitch);
                Add(Roll);
                Add(Unknown_0);
                Add(Padding_0);
                Add(Unknown_1);
                Add(bsp_index_1);
                Add(Unknown_2);
                Add(Unknown_3);
                Add(Padding_1);
                Add(Unknown_4);
                Add(Unknown_5);
            }
        }

        public class Weapon_Palette_Layout : TagBlockLayout
        {
            public new static readonly Weapon_Palette_Layout Layout = new Weapon_Palette_Layout();

            public HaloTagType Weapon = new HaloTagType("Weapon");
            public TagIdent Weapon_0 = new TagIdent("Weapon");
            public Padding Padding = new Padding("Padding", 32);

            public Weapon_Palette_Layout()
            {
                Add(Weapon);
                Add(Weapon_0);
                Add(Padding);
            }
        }

        /// <summary>
        /// Each entry is a 32-long name, two shorts and an enumerator indexed by Long.
        /// GetDeviceGroup returns entries by position only.
        /// </summary>
        public class Device_Groups_Layout : TagBlockLayout
        {
            public new static readonly Device_Groups_Layout Layout = new Device_Groups_Layout();

            public String Device = new String("Device", 32);
            public ShortInteger Reflexive = new ShortInteger("Reflexive");
            public ShortInteger Index = new ShortInteger("Index");
            /// <summary>
            /// Uses EnumeratorIndexType.Long, unlike the Word enumerators in the root layout.
            /// </summary>
            public core.TagInterface.Enumerator Only_Use_Once = new core.TagInterface.Enumerator("Only Use Once", core.TagInterface.Enumerator.EnumeratorIndexType.Long);

            public Device_Groups_Layout()
            {
                Add(Device);
                Add(Reflexive);
                Add(Index);
                Add(Only_Use_Once);
            }
        }

        /// <summary>
        /// Layout of one machine placement. Palette_Chunk__Number_ feeds GetMachinePaletteChunk.
        /// After the BSP index come 2 of padding, a float, an Unknown short and a
        /// Device_Group_Chunk__Number_ short, then two LongIntegers and 8 of padding.
        /// </summary>
        public class Machine_Placement_Layout : TagBlockLayout
        {
            public new static readonly Machine_Placement_Layout Layout = new Machine_Placement_Layout();

            public ShortInteger Palette_Chunk__Number_ = new ShortInteger("Palette Chunk #");
            public Padding Padding = new Padding("Padding", 2);
            public LongInteger Unknown = new LongInteger("Unknown");
            public RealFloat Position_X = new RealFloat("Position X");
            public RealFloat Position_Y = new RealFloat("Position Y");
            public RealFloat Position_Z = new RealFloat("Position Z");
            public RealFloat Yaw = new RealFloat("Yaw");
            public RealFloat Pitch = new RealFloat("Pitch");
            public RealFloat Roll = new RealFloat("Roll");
            public Padding Padding_0 = new Padding("Padding", 4);
            public LongInteger Unknown_0 = new LongInteger("Unknown");
            public LongInteger Unknown_1 = new LongInteger("Unknown");
            /// <summary>
            /// BSP index short, followed by a 2-long padding where other placements put an Unknown
            /// short.
            /// </summary>
            public ShortInteger bsp_index_1 = new ShortInteger("bspindex1");
            public Padding Padding_2 = new Padding("Padding", 2);
            public RealFloat Unknown_3 = new RealFloat("Unknown");
            public ShortInteger Unknown_4 = new ShortInteger("Unknown");
            /// <summary>
            /// A short labelled "Device Group Chunk #". Control_Placement_Layout has a short with
            /// the same label in the same relative place.
            /// </summary>
            public ShortInteger Device_Group_Chunk__Number_ = new ShortInteger("Device Group Chunk #");
            public LongInteger Unknown_5 = new LongInteger("Unknown");
            public LongInteger Unknown_6 = new LongInteger("Unknown");
            public Padding Padding_1 = new Padding("Padding", 8);

            public Machine_Placement_Layout()
            {
                Add(Palette_Chunk__Number_);
                Add(Padding);
                Add(Unknown);
                Add(Position_X);
                Add(Position_Y);
                Add(Position_Z);
                Add(Yaw);
                Add(Pitch);
                Add(Roll);
                Add(Padding_0);
                Add(Unknown_0);
                Add(Unknown_1);
                Add(bsp_index_1);
                Add(Padding_2);
                Add(Unknown_3);
                Add(Unknown_4);
                Add(Device_Group_Chunk__Number_);
                Add(Unknown_5);
                Add(Unknown_6);
                Add(Padding_1);
            }
        }

        public class Machine_Palette_Layout : TagBlockLayout
        {
            public new static readonly Machine_Palette_Layout Layout = new Machine_Palette_Layout();

            public HaloTagType Machine = new HaloTagType("Machine");
            public TagIdent Machine_0 = new TagIdent("Machine");
            public Padding Padding = new Padding("Padding", 32);

            public Machine_Palette_Layout()
            {
                Add(Machine);
                Add(Machine_0);
                Add(Padding);
            }
        }

        /// <summary>
        /// Layout of one control placement. Two paddings, 2 then 4, follow the palette index, where
        /// Machine_Placement_Layout has 2 of padding and a LongInteger. Padding_4 is registered
        /// before Padding_3, so the numeric suffixes do not follow the order.
        /// </summary>
        public class Control_Placement_Layout : TagBlockLayout
        {
            public new static readonly Control_Placement_Layout Layout = new Control_Placement_Layout();

            /// <summary>
            /// Read by GetControlPaletteChunk as the index into Control_Palette.
            /// </summary>
            public ShortInteger Palette_Chunk__Number_ = new ShortInteger("Palette Chunk #");
            public Padding Padding = new Padding("Padding", 2);
            public Padding Padding_0 = new Padding("Padding", 4);
            public RealFloat Position_X = new RealFloat("Position X");
            public RealFloat Position_Y = new RealFloat("Position Y");
            public RealFloat Position_Z = new RealFloat("Position Z");
            public RealFloat Unknown = new RealFloat("Unknown");
            public Padding Padding_1 = new Padding("Padding", 4);
            public RealFloat Unknown_0 = new RealFloat("Unknown");
            public Padding Padding_2 = new Padding("Padding", 8);
            public LongInteger Unknown_1 = new LongInteger("Unknown");
            /// <summary>
            /// BSP index short followed by 2 of padding.
            /// </summary>
            public ShortInteger bsp_index_1 = new ShortInteger("BSP Index");
            public Padding Padding_4 = new Padding("Padding", 2);
            public RealFloat Unknown_3 = new RealFloat("Unknown");
            public ShortInteger Unknown_4 = new ShortInteger("Unknown");
            public ShortInteger Device_Group_Chunk__Number_ = new ShortInteger("Device Group Chunk #");
            public LongInteger Unknown_5 = new LongInteger("Unknown");
            public Padding Padding_3 = new Padding("Padding", 8);

            public Control_Placement_Layout()
            {
                Add(Palette_Chunk__Number_);
                Add(Padding);
                Add(Padding_0);
                Add(Position_X);
                Add(Position_Y);
                Add(Position_Z);
                Add(Unknown);
                Add(Padding_1);
                Add(Unknown_0);
                Add(Padding_2);
                Add(Unknown_1);
                Add(bsp_index_1);
                Add(Padding_4);
                Add(Unknown_3);
                Add(Unknown_4);
                Add(Device_Group_Chunk__Number_);
                Add(Unknown_5);
                Add(Padding_3);
            }
        }

        public class Control_Palette_Layout : TagBlockLayout
        {
            public new static readonly Control_Palette_Layout Layout = new Control_Palette_Layout();

            public HaloTagType Control = new HaloTagType("Control");
            public TagIdent Control_0 = new TagIdent("Control");
            public Padding Padding = new Padding("Padding", 32);

            public Control_Palette_Layout()
            {
                Add(Control);
                Add(Control_0);
                Add(Padding);
            }
        }

        /// <summary>
        /// Layout of one sound scenery placement. Position is a single RealPoint3D named location,
        /// where other placements use three floats. The palette index is the lower-case member
        /// palette_index, which GetSoundSceneryPaletteChunk reads.
        /// </summary>
        public class Sound_Scenery_Placement_Layout : TagBlockLayout
        {
            public new static readonly Sound_Scenery_Placement_Layout Layout = new Sound_Scenery_Placement_Layout();

            /// <summary>
            /// GetSoundSceneryPaletteChunk uses this Value directly; a stored 3 selects
            /// Sound_Scenery_Palette entry 3.
            /// </summary>
            public ShortInteger palette_index = new ShortInteger("palette_index");
            public ShortInteger unknown = new ShortInteger("unknown");
            public LongInteger Unknown_1 = new LongInteger("Unknown");
            public RealPoint3D location = new RealPoint3D("Location");
            public LongInteger Unknown_2 = new LongInteger("Unknown");
            public LongInteger Unknown_3 = new LongInteger("Unknown");
            public LongInteger Unknown_4 = new LongInteger("Unknown");
            public LongInteger Unknown_5 = new LongInteger("Unknown");
            public LongInteger Unknown_6 = new LongInteger("Unknown");
            public Padding Padding = new Padding("Padding", 4);
            /// <summary>
            /// BSP index short, followed by a short named Unknown_66 whose label matches its member
            /// name.
            /// </summary>
            public ShortInteger bsp_index = new ShortInteger("bsp_index");
            public ShortInteger Unknown_66 = new ShortInteger("Unknown_66");
            public LongInteger Unknown_7 = new LongInteger("Unknown");
            public LongInteger Unknown_8 = new LongInteger("Unknown");
            public RealFloat Unknown_9 = new RealFloat("Unknown");
            public LongInteger Unknown_10 = new LongInteger("Unknown");
            public RealFloat Unknown_11 = new RealFloat("Unknown");
            public RealFloat Unknown_12 = new RealFloat("Unknown");
            public RealFloat Unknown_13 = new RealFloat("Unknown");
            public RealFloat Unknown_14 = new RealFloat("Unknown");
            public RealFloat Unknown_15 = new RealFloat("Unknown");
            public RealFloat Unknown_16 = new RealFloat("Unknown");

            /// <summary>
            /// Registers fields in the order of the Add calls below; only the fields added here
            /// take part in the layout.
            /// </summary>
            public Sound_Scenery_Placement_Layout()
            {
                Add(palette_index);
                Add(unknown);
                Add(Unknown_1);
                Add(location);
                Add(Unknown_2);
                Add(Unknown_3);
                Add(Unknown_4);
                Add(Unknown_5);
                Add(Unknown_6);
                Add(Padding);
                Add(bsp_index);
                Add(Unknown_66);
                Add(Unknown_7);
                Add(Unknown_8);
                Add(Unknown_9);
                Add(Unknown_10);
                Add(Unknown_11);
                Add(Unknown_12);
                Add(Unknown_13);
                Add(Unknown_14);
            }
        }

        public class Sound_Scenery_Palette_Layout : TagBlockLayout
        {
            public new static readonly Sound_Scenery_Palette_Layout Layout = new Sound_Scenery_Palette_Layout();

            public HaloTagType Sound_Scenery = new HaloTagType("Sound Scenery");
            public TagIdent Sound_Scenery_0 = new TagIdent("Sound Scenery");
            public Padding Padding = new Padding("Padding", 32);

            public Sound_Scenery_Palette_Layout()
            {
                Add(Sound_Scenery);
                Add(Sound_Scenery_0);
                Add(Padding);
            }
        }

        /// <summary>
        /// Layout of one light placement. The palette index short is followed by a single 6-long
        /// padding. Position and yaw, pitch and roll floats are followed by 12 of padding and then
        /// the BSP index.
        /// </summary>
        public class Light_Placement_Layout : TagBlockLayout
        {
            public new static readonly Light_Placement_Layout Layout = new Light_Placement_Layout();

            /// <summary>
            /// Read by GetLightPaletteChunk as the index into Light_Palette.
            /// </summary>
            public ShortInteger Light_Chunk__Number_ = new ShortInteger("Light Chunk #");
            public Padding Padding = new Padding("Padding", 6);
            public RealFloat X = new RealFloat("X");
            public RealFloat Y = new RealFloat("Y");
            public RealFloat Z = new RealFloat("Z");
            public RealFloat Yaw = new RealFloat("Yaw");
            public RealFloat Pitch = new RealFloat("Pitch");
            public RealFloat Roll = new RealFloat("Roll");
            public Padding Padding_0 = new Padding("Padding", 12);
            public ShortInteger bsp_index = new ShortInteger("bsp_index");
            public ShortInteger Unknown = new ShortInteger("Unknown");
            public RealFloat Unknown_0 = new RealFloat("Unknown");
            /// <summary>
            /// Two 4-long paddings added back to back. They are separate members but register as
            /// two consecutive entries.
            /// </summary>
            public Padding Padding_1 = new Padding("Padding", 4);
            public Padding Padding_2 = new Padding("Padding", 4);
            public LongInteger Unknown_1 = new LongInteger("Unknown");
            public LongInteger Unknown_2 = new LongInteger("Unknown");
            public Padding Padding_3 = new Padding("Padding", 4);
            public RealFloat Unknown_3 = new RealFloat("Unknown");
            public LongInteger Unknown_4 = new LongInteger("Unknown");
            public LongInteger Unknown_5 = new LongInteger("Unknown");
            public LongInteger Unknown_6 = new LongInteger("Unknown");
            public RealFloat Unknown_7 = new RealFloat("Unknown");
            public RealFloat Unknown_8 = new RealFloat("Unknown");
            public LongInteger Unknown_9 = new LongInteger("Unknown");
            public RealFloat Unknown_10 = new RealFloat("Unknown");
            public RealFloat Unknown_11 = new RealFloat("Unknown");

            public Light_Placement_Layout()
            {
                Add(Light_Chunk__Number_);
                Add(Padding);
                Add(X);
                Add(Y);
                Add(Z);
                Add(Yaw);
                Add(Pitch);
                Add(Roll);
                Add(Padding_0);
                Add(bsp_index);
                Add(Unknown);
                Add(Unknown_0);
                Add(Padding_1);
                Add(Padding_2);
                Add(Unknown_1);
                Add(Unknown_2);
                Add(Padding_3);
                Add(Unknown_3);
                Add(Unknown_4);
                Add(Unknown_5);
                Add(Unknown_6);
                Add(Unknown_7);
                Add(Unknown_8);
                Add(Unknown_9);
                Add(Unknown_10);
                Add(Unknown_11);
            }
        }

        public class Light_Palette_Layout : TagBlockLayout
        {
            public new static readonly Light_Palette_Layout Layout = new Light_Palette_Layout();

            public HaloTagType Light = new HaloTagType("Light");
            public TagIdent Light_0 = new TagIdent("Light");
            public Padding Padding = new Padding("Padding", 32);

            public Light_Palette_Layout()
            {
                Add(Light);
                Add(Light_0);
                Add(Padding);
            }
        }

        /// <summary>
        /// Each entry has a 32-long name, health and shield modifier floats, then two weapon
        /// reference pairs, each followed by 4 of padding, and a trailing LongInteger.
        /// </summary>
        public class Profiles_Layout : TagBlockLayout
        {
            public new static readonly Profiles_Layout Layout = new Profiles_Layout();

            public String Profile_Name = new String("Profile Name", 32);
            public RealFloat Health_Modifier = new RealFloat("Health Modifier");
            public RealFloat Shield_Modifier = new RealFloat("Shield Modifier");
            public HaloTagType Primary_Weapon = new HaloTagType("Primary Weapon");
            public TagIdent Primary_Weapon_0 = new TagIdent("Primary Weapon");
            public Padding Padding = new Padding("Padding", 4);
            public HaloTagType Secondary_Weapon = new HaloTagType("Secondary Weapon");
            public TagIdent Secondary_Weapon_0 = new TagIdent("Secondary Weapon");
            public Padding Padding_0 = new Padding("Padding", 4);
            public LongInteger Unknown = new LongInteger("Unknown");

            public Profiles_Layout()
            {
                Add(Profile_Name);
                Add(Health_Modifier);
                Add(Shield_Modifier);
                Add(Primary_Weapon);
                Add(Primary_Weapon_0);
                Add(Padding);
                Add(Secondary_Weapon);
                Add(Secondary_Weapon_0);
                Add(Padding_0);
                Add(Unknown);
            }
        }

        /// <summary>
        /// Each spawn has position and a facing float with no palette index, then two Word
        /// enumerators, 20 of padding and a LongInteger.
        /// </summary>
        public class Player_Spawns_Layout : TagBlockLayout
        {
            public new static readonly Player_Spawns_Layout Layout = new Player_Spawns_Layout();

            public RealFloat Position_X = new RealFloat("Position X");
            public RealFloat Position_Y = new RealFloat("Position Y");
            public RealFloat Position_Z = new RealFloat("Position Z");
            public RealFloat Facing_Direction = new RealFloat("Facing Direction");
            public LongInteger Unknown = new LongInteger("Unknown");
            public core.TagInterface.Enumerator Unknown_0 = new core.TagInterface.Enumerator("Unknown", core.TagInterface.Enumerator.EnumeratorIndexType.Word);
            public core.TagInterface.Enumerator Unknown_1 = new core.TagInterface.Enumerator("Unknown", core.TagInterface.Enumerator.EnumeratorIndexType.Word);
            public Padding Padding = new Padding("Padding", 20);
            public LongInteger Unknown_2 = new LongInteger("Unknown");
            public Padding Padding_0 = new Padding("Padding", 4);

            public Player_Spawns_Layout()
            {
                Add(Position_X);
                Add(Position_Y);
                Add(Position_Z);
                Add(Facing_Direction);
                Add(Unknown);
                Add(Unknown_0);
                Add(Unknown_1);
                Add(Padding);
                Add(Unknown_2);
                Add(Padding_0);
            }
        }

        /// <summary>
        /// Name is a StringID, not a fixed-length String. The region is given as position followed
        /// by Length (X), Width (Y) and Thickness floats.
        /// </summary>
        public class Death_Zones_Layout : TagBlockLayout
        {
            public new static readonly Death_Zones_Layout Layout = new Death_Zones_Layout();

            public StringID Name = new StringID("Name");
            public ShortInteger Unknown = new ShortInteger("Unknown");
            public ShortInteger Unknown_0 = new ShortInteger("Unknown");
            public Padding Padding = new Padding("Padding", 4);
            public RealFloat Unknown_1 = new RealFloat("Unknown");
            public LongInteger Unknown_2 = new LongInteger("Unknown");
            public LongInteger Unknown_3 = new LongInteger("Unknown");
            public LongInteger Unknown_4 = new LongInteger("Unknown");
            public LongInteger Unknown_5 = new LongInteger("Unknown");
            public RealFloat Unknown_6 = new RealFloat("Unknown");
            public RealFloat Position_X = new RealFloat("Position X");
            public RealFloat Position_Y = new RealFloat("Position Y");
            public RealFloat Position_Z = new RealFloat("Position Z");
            public RealFloat Length__X_ = new RealFloat("Length (X)");
            public RealFloat Width__Y_ = new RealFloat("Width (Y)");
            public RealFloat Thickness = new RealFloat("Thickness");
            public RealFloat Unknown_7 = new RealFloat("Unknown");
            public LongInteger Unknown_8 = new LongInteger("Unknown");

            public Death_Zones_Layout()
            {
                Add(Name);
                Add(Unknown);
                Add(Unknown_0);
                Add(Padding);
                Add(Unknown_1);
                Add(Unknown_2);
                Add(Unknown_3);
                Add(Unknown_4);
                Add(Unknown_5);
                Add(Unknown_6);
                Add(Position_X);
                Add(Position_Y);
                Add(Position_Z);
                Add(Length__X_);
                Add(Width__Y_);
                Add(Thickness);
                Add(Unknown_7);
                Add(Unknown_8);
            }
        }

        /// <summary>
        /// Each entry has position and a rotation float, Type and Team as Word enumerators, a short
        /// labelled "#" and 8 of padding.
        /// </summary>
        public class Objective_Locations_Layout : TagBlockLayout
        {
            public new static readonly Objective_Locations_Layout Layout = new Objective_Locations_Layout();

            public RealFloat Position_X = new RealFloat("Position X");
            public RealFloat Position_Y = new RealFloat("Position Y");
            public RealFloat Position_Z = new RealFloat("Position Z");
            public RealFloat Rotation = new RealFloat("Rotation");
            public core.TagInterface.Enumerator Type = new core.TagInterface.Enumerator("Type", core.TagInterface.Enumerator.EnumeratorIndexType.Word);
            public core.TagInterface.Enumerator Team = new core.TagInterface.Enumerator("Team", core.TagInterface.Enumerator.EnumeratorIndexType.Word);
            /// <summary>
            /// The member name _Number_ comes from the label "#", which is not a valid identifier.
            /// </summary>
            public ShortInteger _Number_ = new ShortInteger("#");
            public ShortInteger Unknown = new ShortInteger("Unknown");
            public Padding Padding = new Padding("Padding", 8);

            public Objective_Locations_Layout()
            {
                Add(Position_X);
                Add(Position_Y);
                Add(Position_Z);
                Add(Rotation);
                Add(Type);
                Add(Team);
                Add(_Number_);
                Add(Unknown);
                Add(Padding);
            }
        }

        /// <summary>
        /// Three Long enumerators and four shorts for respawn and count settings come first, then
        /// 40 of padding, position and orientation, the Collection reference pair and 48 of
        /// padding. GetCollection returns whole entries of this shape.
        /// </summary>
        public class Netgame_Equipment_Layout : TagBlockLayout
        {
            public new static readonly Netgame_Equipment_Layout Layout = new Netgame_Equipment_Layout();

            public core.TagInterface.Enumerator Floating = new core.TagInterface.Enumerator("Floating", core.TagInterface.Enumerator.EnumeratorIndexType.Long);
            public core.TagInterface.Enumerator Spawns_in_KOTH__Plus_ = new core.TagInterface.Enumerator("Spawns in KOTH +", core.TagInterface.Enumerator.EnumeratorIndexType.Long);
            public Padding Padding = new Padding("Padding", 4);
            public ShortInteger Unused = new ShortInteger("Unused");
            public ShortInteger Respawn_Time = new ShortInteger("Respawn Time");
            public ShortInteger Respawn_2 = new ShortInteger("Respawn 2");
            public ShortInteger Max_on_Map = new ShortInteger("Max on Map");
            public core.TagInterface.Enumerator Classifier = new core.TagInterface.Enumerator("Classifier", core.TagInterface.Enumerator.EnumeratorIndexType.Long);
            public Padding Padding_0 = new Padding("Padding", 40);
            public RealFloat Position_X = new RealFloat("Position X");
            public RealFloat Position_Y = new RealFloat("Position Y");
            public RealFloat Position_Z = new RealFloat("Position Z");
            public RealFloat Yaw = new RealFloat("Yaw");
            public RealFloat Pitch = new RealFloat("Pitch");
            public RealFloat Roll = new RealFloat("Roll");
            public HaloTagType Collection = new HaloTagType("Collection");
            public TagIdent Collection_0 = new TagIdent("Collection");
            public Padding Padding_1 = new Padding("Padding", 48);

            public Netgame_Equipment_Layout()
            {
                Add(Floating);
                Add(Spawns_in_KOTH__Plus_);
                Add(Padding);
                Add(Unused);
                Add(Respawn_Time);
                Add(Respawn_2);
                Add(Max_on_Map);
                Add(Classifier);
                Add(Padding_0);
                Add(Position_X);
                Add(Position_Y);
                Add(Position_Z);
                Add(Yaw);
                Add(Pitch);
                Add(Roll);
                Add(Collection);
                Add(Collection_0);
                Add(Padding_1);
            }
        }

        /// <summary>
        /// Two named weapon reference pairs are followed by four pairs labelled "Unused". They stay
        /// registered so that the final 48-long padding keeps its place.
        /// </summary>
        public class Starting_Equipment_Layout : TagBlockLayout
        {
            public new static readonly Starting_Equipment_Layout Layout = new Starting_Equipment_Layout();

            public core.TagInterface.Enumerator Starting_Grenades = new core.TagInterface.Enumerator("Starting Grenades", core.TagInterface.Enumerator.EnumeratorIndexType.Long);
            public core.TagInterface.Enumerator Spawns_in_KOTH__Plus_ = new core.TagInterface.Enumerator("Spawns in KOTH +", core.TagInterface.Enumerator.EnumeratorIndexType.Long);
            public Padding Padding = new Padding("Padding", 52);
            public HaloTagType Primary_Weap = new HaloTagType("Primary Weap");
            public TagIdent Primary_Weap_0 = new TagIdent("Primary Weap");
            public HaloTagType Secondary_Weap = new HaloTagType("Secondary Weap");
            public TagIdent Secondary_Weap_0 = new TagIdent("Secondary Weap");
            public HaloTagType Unused = new HaloTagType("Unused");
            public TagIdent Unused_0 = new TagIdent("Unused");
            public HaloTagType Unused_1 = new HaloTagType("Unused");
            public TagIdent Unused_2 = new TagIdent("Unused");
            public HaloTagType Unused_3 = new HaloTagType("Unused");
            public TagIdent Unused_4 = new TagIdent("Unused");
            public HaloTagType Unused_5 = new HaloTagType("Unused");
            public TagIdent Unused_6 = new TagIdent("Unused");
            public Padding Padding_0 = new Padding("Padding", 48);

            public Starting_Equipment_Layout()
            {
                Add(Starting_Grenades);
                Add(Spawns_in_KOTH__Plus_);
                Add(Padding);
                Add(Primary_Weap);
                Add(Primary_Weap_0);
                Add(Secondary_Weap);
                Add(Secondary_Weap_0);
                Add(Unused);
                Add(Unused_0);
                Add(Unused_1);
                Add(Unused_2);
                Add(Unused_3);
                Add(Unused_4);
                Add(Unused_5);
                Add(Unused_6);
                Add(Padding_0);
            }
        }

        /// <summary>
        /// Fourteen ByteInteger fields in a row, Unknown through Unknown_12. This is the class
        /// scnr.Unknown_1 uses; the other Unknown_1_Layout classes nested deeper are separate
        /// types.
        /// </summary>
        public class Unknown_1_Layout : TagBlockLayout
        {
            public new static readonly Unknown_1_Layout Layout = new Unknown_1_Layout();

            public ByteInteger Unknown = new ByteInteger("Unknown");
            public ByteInteger Unknown_0 = new ByteInteger("Unknown");
            public ByteInteger Unknown_1 = new ByteInteger("Unknown");
            public ByteInteger Unknown_2 = new ByteInteger("Unknown");
            public ByteInteger Unknown_3 = new ByteInteger("Unknown");
            public ByteInteger Unknown_4 = new ByteInteger("Unknown");
            public ByteInteger Unknown_5 = new ByteInteger("Unknown");
            public ByteInteger Unknown_6 = new ByteInteger("Unknown");
            public ByteInteger Unknown_7 = new ByteInteger("Unknown");
            public ByteInteger Unknown_8 = new ByteInteger("Unknown");
            public ByteInteger Unknown_9 = new ByteInteger("Unknown");
            public ByteInteger Unknown_10 = new ByteInteger("Unknown");
            public ByteInteger Unknown_11 = new ByteInteger("Unknown");
            public ByteInteger Unknown_12 = new ByteInteger("Unknown");

            public Unknown_1_Layout()
            {
                Add(Unknown);
                Add(Unknown_0);
                Add(Unknown_1);
                Add(Unknown_2);
                Add(Unknown_3);
                Add(Unknown_4);
                Add(Unknown_5);
                Add(Unknown_6);
                Add(Unknown_7);
                Add(Unknown_8);
                Add(Unknown_9);
                Add(Unknown_10);
                Add(Unknown_11);
                Add(Unknown_12);
            }
        }

        /// <summary>
        /// Each decal placement has a palette index short, 2 of padding and a position, with no
        /// orientation or BSP index.
        /// </summary>
        public class Decal_Placement_Layout : TagBlockLayout
        {
            public new static readonly Decal_Placement_Layout Layout = new Decal_Placement_Layout();

            public ShortInteger Palette_Chunk__Number_ = new ShortInteger("Palette Chunk #");
            public Padding Padding = new Padding("Padding", 2);
            public RealFloat Position_X = new RealFloat("Position X");
            public RealFloat Position_Y = new RealFloat("Position Y");
            public RealFloat Position_Z = new RealFloat("Position Z");

            public Decal_Placement_Layout()
            {
                Add(Palette_Chunk__Number_);
                Add(Padding);
                Add(Position_X);
                Add(Position_Y);
                Add(Position_Z);
            }
        }

        /// <summary>
        /// A reference pair with no trailing padding, unlike the other palettes.
        /// </summary>
        public class Decal_Palette_Layout : TagBlockLayout
        {
            public new static readonly Decal_Palette_Layout Layout = new Decal_Palette_Layout();

            public HaloTagType Decal = new HaloTagType("Decal");
            public TagIdent Decal_0 = new TagIdent("Decal");

            public Decal_Palette_Layout()
            {
                Add(Decal);
                Add(Decal_0);
            }
        }

        public class Style_Palette_Layout : TagBlockLayout
        {
            public new static readonly Style_Palette_Layout Layout = new Style_Palette_Layout();

            public HaloTagType Style = new HaloTagType("Style");
            public TagIdent Style_0 = new TagIdent("Style");

            public Style_Palette_Layout()
            {
                Add(Style);
                Add(Style_0);
            }
        }

        /// <summary>
        /// Each entry is a 32-long name and a LongInteger.
        /// </summary>
        public class AI_Squad_Types_Layout : TagBlockLayout
        {
            public new static readonly AI_Squad_Types_Layout Layout = new AI_Squad_Types_Layout();

            public String Squad_Type = new String("Squad Type", 32);
            public LongInteger Unknown = new LongInteger("Unknown");

            public AI_Squad_Types_Layout()
            {
                Add(Squad_Type);
                Add(Unknown);
            }
        }

        /// <summary>
        /// Layout of one squad. A name and a Long flags field are followed by a run of shorts that
        /// includes the spawn counts for Easy and Legendary and the palette indexes for vehicle,
        /// character and two weapons. After a Word grenade enumerator and three order indexes comes
        /// the nested AI_Actors block, so every squad entry owns its own list of actors.
        /// </summary>
        public class AI_Squads_Layout : TagBlockLayout
        {
            public new static readonly AI_Squads_Layout Layout = new AI_Squads_Layout();

            public String Name = new String("Name", 32);
            /// <summary>
            /// The member name Flags_Question_Mark_ comes from the label "Flags?".
            /// </summary>
            public Flags Flags_Question_Mark_ = new Flags("Flags?", Flags.BitmaskTypeEnum.Long);
            public ShortInteger Unknown_0 = new ShortInteger("Unknown");
            public ShortInteger Platoons_Index = new ShortInteger("Platoons Index");
            public ShortInteger Unknown_1 = new ShortInteger("Unknown");
            public ShortInteger Unknown_2 = new ShortInteger("Unknown");
            /// <summary>
            /// Member names starting with an underscore come from labels that start with "#" or
            /// "(".
            /// </summary>
            public ShortInteger _Number__of_AI_that_spawn_on_Easy = new ShortInteger("# of AI that spawn on Easy");
            public ShortInteger _Number__of_AI_that_spawn_on_Legendary = new ShortInteger("# of AI that spawn on Legendary");
            public ShortInteger Unknown_3 = new ShortInteger("Unknown");
            public ShortInteger Unknown_4 = new ShortInteger("Unknown");
            public ShortInteger Vehicle_Pallette_Index = new ShortInteger("Vehicle Pallette Index");
            public ShortInteger Character_Pallette_Index = new ShortInteger("Character Pallette Index");
            public ShortInteger Unknown_5 = new ShortInteger("Unknown");
            public ShortInteger Unknown_6 = new ShortInteger("Unknown");
            public ShortInteger _Primary__Weapon_Pallette_Index = new ShortInteger("(Primary) Weapon Pallette Index");
            public ShortInteger _Secondary__Weapon_Pallette_Index = new ShortInteger("(Secondary) Weapon Pallette Index");
            public core.TagInterface.Enumerator Grenade_Type = new core.TagInterface.Enumerator("Grenade Type", core.TagInterface.Enumerator.EnumeratorIndexType.Word);
            public ShortInteger AI_Orders_Index = new ShortInteger("AI Orders Index");
            public ShortInteger AI_Orders_Index_0 = new ShortInteger("AI Orders Index");
            public ShortInteger AI_Orders_Index_1 = new ShortInteger("AI Orders Index");
            /// <summary>
            /// AI_Actors_Layout resolves to the class nested in AI_Squads_Layout, so this block's
            /// entry shape is defined just below.
            /// </summary>
            public TagBlock AI_Actors = new TagBlock("AI Actors", AI_Actors_Layout.Layout, HaloVersionEnum.Halo2);
            public String Unknown_7 = new String("Unknown", 32);
            public ShortInteger Unknown_8 = new ShortInteger("Unknown");
            public ShortInteger Unknown_9 = new ShortInteger("Unknown");

            public AI_Squads_Layout()
            {
                Add(Name);
                Add(Flags_Question_Mark_);
                Add(Unknown_0);
                Add(Platoons_Index);
                Add(Unknown_1);
                Add(Unknown_2);
                Add(_Number__of_AI_that_spawn_on_Easy);
                Add(_Number__of_AI_that_spawn_on_Legendary);
                Add(Unknown_3);
                Add(Unknown_4);
                Add(Vehicle_Pallette_Index);
                Add(Character_Pallette_Index);
                Add(Unknown_5);
                Add(Unknown_6);
                Add(_Primary__Weapon_Pallette_Index);
                Add(_Secondary__Weapon_Pallette_Index);
                Add(Grenade_Type);
                Add(AI_Orders_Index);
                Add(AI_Orders_Index_0);
                Add(AI_Orders_Index_1);
                Add(AI_Actors);
                Add(Unknown_7);
                Add(Unknown_8);
                Add(Unknown_9);
            }

            /// <summary>
            /// Each actor has a StringID name, position floats, seven LongIntegers, paddings of 4
            /// and 8 around a second StringID, a LongInteger, a 32-long string and two shorts.
            /// </summary>
            public class AI_Actors_Layout : TagBlockLayout
            {
                public new static readonly AI_Actors_Layout Layout = new AI_Actors_Layout();

                public StringID Name = new StringID("Name");
                public RealFloat X = new RealFloat("X");
                public RealFloat Y = new RealFloat("Y");
                public RealFloat Z = new RealFloat("Z");
                public LongInteger Unknown_0 = new LongInteger("Unknown");
                public LongInteger Unknown_1 = new LongInteger("Unknown");
                public LongInteger Unknown_2 = new LongInteger("Unknown");
                public LongInteger Unknown_3 = new LongInteger("Unknown");
                public LongInteger Unknown_4 = new LongInteger("Unknown");
                public LongInteger Unknown_5 = new LongInteger("Unknown");
                public LongInteger Unknown_6 = new LongInteger("Unknown");
                public Padding Padding = new Padding("Padding", 4);
                public StringID Unknown_7 = new StringID("Unknown");
                public Padding Padding_0 = new Padding("Padding", 8);
                public LongInteger Unknown_8 = new LongInteger("Unknown");
                public String Unknown_9 = new String("Unknown", 32);
                /// <summary>
                /// The leading underscore is needed because a C# identifier cannot begin with a
                /// digit; the label keeps its original text.
                /// </summary>
                public ShortInteger _440_index = new ShortInteger("(440)index");
                public ShortInteger unknown = new ShortInteger("unknown");

                public AI_Actors_Layout()
                {
                    Add(Name);
                    Add(X);
                    Add(Y);
                    Add(Z);
                    Add(Unknown_0);
                    Add(Unknown_1);
                    Add(Unknown_2);
                    Add(Unknown_3);
                    Add(Unknown_4);
                    Add(Unknown_5);
                    Add(Unknown_6);
                    Add(Padding);
                    Add(Unknown_7);
                    Add(Padding_0);
                    Add(Unknown_8);
                    Add(Unknown_9);
                    Add(_440_index);
                    Add(unknown);
                }
            }
        }

        /// <summary>
        /// Each encounter has a 32-long name, two LongIntegers and two nested blocks.
        /// Unknown_3_Layout here resolves to AI_Encounters_Layout.Unknown_3_Layout, because C#
        /// looks up names in the enclosing class before outer classes. So this block does not use
        /// scnr.Unknown_3_Layout.
        /// </summary>
        public class AI_Encounters_Layout : TagBlockLayout
        {
            public new static readonly AI_Encounters_Layout Layout = new AI_Encounters_Layout();

            public String Name = new String("Name", 32);
            public LongInteger Unknown_0 = new LongInteger("Unknown");
            public LongInteger Unknown_1 = new LongInteger("Unknown");
            /// <summary>
            /// The label "Unknown2x" and the class name Unknown_2x_Layout keep this one apart from
            /// other Unknown_2 classes.
            /// </summary>
            public TagBlock Unknown_2 = new TagBlock("Unknown2x", Unknown_2x_Layout.Layout, HaloVersionEnum.Halo2);
            public TagBlock Unknown_3 = new TagBlock("Unknown", Unknown_3_Layout.Layout, HaloVersionEnum.Halo2);

            public AI_Encounters_Layout()
            {
                Add(Name);
                Add(Unknown_0);
                Add(Unknown_1);
                Add(Unknown_2);
                Add(Unknown_3);
            }

            /// <summary>
            /// Eight numeric fields, one of them (Unknown_1) a float.
            /// </summary>
            public class Unknown_2x_Layout : TagBlockLayout
            {
                public new static readonly Unknown_2x_Layout Layout = new Unknown_2x_Layout();

                public LongInteger Unknown = new LongInteger("Unknown");
                public LongInteger Unknown_0 = new LongInteger("Unknown");
                public RealFloat Unknown_1 = new RealFloat("Unknown");
                public LongInteger Unknown_2 = new LongInteger("Unknown");
                public LongInteger Unknown_3 = new LongInteger("Unknown");
                public LongInteger Unknown_4 = new LongInteger("Unknown");
                public LongInteger Unknown_5 = new LongInteger("Unknown");
                public LongInteger Unknown_6 = new LongInteger("Unknown");

                public Unknown_2x_Layout()
                {
                    Add(Unknown);
                    Add(Unknown_0);
                    Add(Unknown_1);
                    Add(Unknown_2);
                    Add(Unknown_3);
                    Add(Unknown_4);
                    Add(Unknown_5);
                    Add(Unknown_6);
                }
            }

            /// <summary>
            /// A 32-long string, twelve numeric fields, 48 of padding and a further nested block,
            /// making three levels below the root.
            /// </summary>
            public class Unknown_3_Layout : TagBlockLayout
            {
                public new static readonly Unknown_3_Layout Layout = new Unknown_3_Layout();

                public String Unknown = new String("Unknown", 32);
                public LongInteger Unknown_0 = new LongInteger("Unknown");
                public LongInteger Unknown_1 = new LongInteger("Unknown");
                public LongInteger Unknown_2 = new LongInteger("Unknown");
                public RealFloat Unknown_3 = new RealFloat("Unknown");
                public LongInteger Unknown_4 = new LongInteger("Unknown");
                public RealFloat Unknown_5 = new RealFloat("Unknown");
                public LongInteger Unknown_6 = new LongInteger("Unknown");
                public LongInteger Unknown_7 = new LongInteger("Unknown");
                public LongInteger Unknown_8 = new LongInteger("Unknown");
                public LongInteger Unknown_9 = new LongInteger("Unknown");
                public LongInteger Unknown_10 = new LongInteger("Unknown");
                public LongInteger Unknown_11 = new LongInteger("Unknown");
                public Padding Padding = new Padding("Padding", 48);
                /// <summary>
                /// Unknown_12_Layout here means the class nested just below, which holds one
                /// LongInteger, not scnr.Unknown_12_Layout.
                /// </summary>
                public TagBlock Unknown_12 = new TagBlock("Unknown", Unknown_12_Layout.Layout, HaloVersionEnum.Halo2);

                public Unknown_3_Layout()
                {
                    Add(Unknown);
                    Add(Unknown_0);
                    Add(Unknown_1);
                    Add(Unknown_2);
                    Add(Unknown_3);
                    Add(Unknown_4);
                    Add(Unknown_5);
                    Add(Unknown_6);
                    Add(Unknown_7);
                    Add(Unknown_8);
                    Add(Unknown_9);
                    Add(Unknown_10);
                    Add(Unknown_11);
                    Add(Padding);
                    Add(Unknown_12);
                }

                /// <summary>
                /// Innermost shape of this branch: a single LongInteger per entry.
                /// </summary>
                public class Unknown_12_Layout : TagBlockLayout
                {
                    public new static readonly Unknown_12_Layout Layout = new Unknown_12_Layout();

                    public LongInteger Unknown = new LongInteger("Unknown");

                    public Unknown_12_Layout()
                    {
                        Add(Unknown);
                    }
                }
            }
        }

        /// <summary>
        /// Layout used by scnr.Unknown_3: a StringID, 4 of padding and two nested blocks.
        /// </summary>
        public class Unknown_3_Layout : TagBlockLayout
        {
            public new static readonly Unknown_3_Layout Layout = new Unknown_3_Layout();

            public StringID Unknown = new StringID("Unknown");
            public Padding Padding = new Padding("Padding", 4);
            /// <summary>
            /// Unknown_0_Layout and Unknown_1_Layout here resolve to the classes nested inside this
            /// Unknown_3_Layout, not to the top-level scnr.Unknown_1_Layout of fourteen bytes.
            /// </summary>
            public TagBlock Unknown_0 = new TagBlock("Unknown", Unknown_0_Layout.Layout, HaloVersionEnum.Halo2);
            public TagBlock Unknown_1 = new TagBlock("Unknown", Unknown_1_Layout.Layout, HaloVersionEnum.Halo2);

            public Unknown_3_Layout()
            {
                Add(Unknown);
                Add(Padding);
                Add(Unknown_0);
                Add(Unknown_1);
            }

            /// <summary>
            /// A LongInteger followed by a block of LongInteger pairs defined in Unknown_0x_Layout.
            /// </summary>
            public class Unknown_0_Layout : TagBlockLayout
            {
                public new static readonly Unknown_0_Layout Layout = new Unknown_0_Layout();

                public LongInteger Unknown = new LongInteger("Unknown");
                public TagBlock Unknown_0 = new TagBlock("Unknown", Unknown_0x_Layout.Layout, HaloVersionEnum.Halo2);

                public Unknown_0_Layout()
                {
                    Add(Unknown);
                    Add(Unknown_0);
                }

                public class Unknown_0x_Layout : TagBlockLayout
                {
                    public new static readonly Unknown_0x_Layout Layout = new Unknown_0x_Layout();

                    public LongInteger Unknown = new LongInteger("Unknown");
                    public LongInteger Unknown_0 = new LongInteger("Unknown");

                    public Unknown_0x_Layout()
                    {
                        Add(Unknown);
                        Add(Unknown_0);
                    }
                }
            }

            /// <summary>
            /// Opens with the same StringID and 4-long padding as its parent, then holds a block of
            /// single StringIDs.
            /// </summary>
            public class Unknown_1_Layout : TagBlockLayout
            {
                public new static readonly Unknown_1_Layout Layout = new Unknown_1_Layout();

                public StringID Unknown = new StringID("Unknown");
                public Padding Padding = new Padding("Padding", 4);
                /// <summary>
                /// Unknown_0_Layout here is the class nested in this Unknown_1_Layout, which holds
                /// one StringID. It is not the sibling Unknown_3_Layout.Unknown_0_Layout with its
                /// LongInteger and block, because the innermost enclosing class is searched first.
                /// </summary>
                public TagBlock Unknown_0 = new TagBlock("Unknown", Unknown_0_Layout.Layout, HaloVersionEnum.Halo2);

                public Unknown_1_Layout()
                {
                    Add(Unknown);
                    Add(Padding);
                    Add(Unknown_0);
                }

                public class Unknown_0_Layout : TagBlockLayout
                {
                    public new static readonly Unknown_0_Layout Layout = new Unknown_0_Layout();

                    public StringID Unknown = new StringID("Unknown");

                    public Unknown_0_Layout()
                    {
                        Add(Unknown);
                    }
                }
            }
        }

        /// <summary>
        /// Each entry holds one reference pair and nothing else.
        /// </summary>
        public class Characters_Layout : TagBlockLayout
        {
            public new static readonly Characters_Layout Layout = new Characters_Layout();

            public HaloTagType Character = new HaloTagType("Character");
            public TagIdent Character_0 = new TagIdent("Character");

            public Characters_Layout()
            {
                Add(Character);
                Add(Character_0);
            }
        }

        /// <summary>
        /// A one-byte entry; the whole block reads as a sequence of bytes.
        /// </summary>
        public class Script_Data_Layout : TagBlockLayout
        {
            public new static readonly Script_Data_Layout Layout = new Script_Data_Layout();

            public ByteInteger Character = new ByteInteger("Character");

            public Script_Data_Layout()
            {
                Add(Character);
            }
        }

        /// <summary>
        /// Each script has a 32-long name, Word enumerators for script type and return type, and a
        /// LongInteger root expression index.
        /// </summary>
        public class Scripts_Layout : TagBlockLayout
        {
            public new static readonly Scripts_Layout Layout = new Scripts_Layout();

            public String Name = new String("Name", 32);
            public core.TagInterface.Enumerator Script_Type = new core.TagInterface.Enumerator("Script Type", core.TagInterface.Enumerator.EnumeratorIndexType.Word);
            public core.TagInterface.Enumerator Return_Type = new core.TagInterface.Enumerator("Return Type", core.TagInterface.Enumerator.EnumeratorIndexType.Word);
            public LongInteger Root_Expression_Index = new LongInteger("Root Expression Index");

            public Scripts_Layout()
            {
                Add(Name);
                Add(Script_Type);
                Add(Return_Type);
                Add(Root_Expression_Index);
            }
        }

        /// <summary>
        /// Has the same shape as Scripts_Layout, with Type in place of Script_Type and an
        /// initialization expression index at the end.
        /// </summary>
        public class Globals_Layout : TagBlockLayout
        {
            public new static readonly Globals_Layout Layout = new Globals_Layout();

            public String Name = new String("Name", 32);
            public core.TagInterface.Enumerator Type = new core.TagInterface.Enumerator("Type", core.TagInterface.Enumerator.EnumeratorIndexType.Word);
            public core.TagInterface.Enumerator Return_Type = new core.TagInterface.Enumerator("Return Type", core.TagInterface.Enumerator.EnumeratorIndexType.Word);
            public LongInteger Initialization_Expression_Index = new LongInteger("Initialization Expression Index");

            public Globals_Layout()
            {
                Add(Name);
                Add(Type);
                Add(Return_Type);
                Add(Initialization_Expression_Index);
            }
        }

        /// <summary>
        /// Layout used by scnr.Unknown_4: one reference pair.
        /// </summary>
        public class Unknown_4_Layout : TagBlockLayout
        {
            public new static readonly Unknown_4_Layout Layout = new Unknown_4_Layout();

            public HaloTagType Unknown = new HaloTagType("Unknown");
            public TagIdent Unknown_0 = new TagIdent("Unknown");

            public Unknown_4_Layout()
            {
                Add(Unknown);
                Add(Unknown_0);
            }
        }

        /// <summary>
        /// Each entry holds a Groups block followed by 120 of padding. Groups in turn hold Points,
        /// giving three levels of nesting.
        /// </summary>
        public class Script_Locations_Layout : TagBlockLayout
        {
            public new static readonly Script_Locations_Layout Layout = new Script_Locations_Layout();

            public TagBlock Groups = new TagBlock("Groups", Groups_Layout.Layout, HaloVersionEnum.Halo2);
            public Padding Padding = new Padding("Padding", 120);

            public Script_Locations_Layout()
            {
                Add(Groups);
                Add(Padding);
            }

            /// <summary>
            /// Each group has a 32-long name, its own Points block, a LongInteger and 4 of padding.
            /// </summary>
            public class Groups_Layout : TagBlockLayout
            {
                public new static readonly Groups_Layout Layout = new Groups_Layout();

                public String Group_name = new String("Group name", 32);
                public TagBlock Points = new TagBlock("Points", Points_Layout.Layout, HaloVersionEnum.Halo2);
                public LongInteger Unknown = new LongInteger("Unknown");
                public Padding Padding = new Padding("Padding", 4);

                public Groups_Layout()
                {
                    Add(Group_name);
                    Add(Points);
                    Add(Unknown);
                    Add(Padding);
                }

                /// <summary>
                /// Each point has a 32-long name, X, Y and Z floats and four LongIntegers.
                /// </summary>
                public class Points_Layout : TagBlockLayout
                {
                    public new static readonly Points_Layout Layout = new Points_Layout();

                    public String Point_name = new String("Point name", 32);
                    public RealFloat X = new RealFloat("X");
                    public RealFloat Y = new RealFloat("Y");
                    public RealFloat Z = new RealFloat("Z");
                    public LongInteger Unknown = new LongInteger("Unknown");
                    public LongInteger Unknown_0 = new LongInteger("Unknown");
                    public LongInteger Unknown_1 = new LongInteger("Unknown");
                    public LongInteger Unknown_2 = new LongInteger("Unknown");

                    public Points_Layout()
                    {
                        Add(Point_name);
                        Add(X);
                        Add(Y);
                        Add(Z);
                        Add(Unknown);
                        Add(Unknown_0);
                        Add(Unknown_1);
                        Add(Unknown_2);
                    }
                }
            }
        }

        /// <summary>
        /// Each flag opens with 4 of padding before its 32-long name, then position and two facing
        /// floats labelled Y and P.
        /// </summary>
        public class Cutscene_Flags_Layout : TagBlockLayout
        {
            public new static readonly Cutscene_Flags_Layout Layout = new Cutscene_Flags_Layout();

            public Padding Padding = new Padding("Padding", 4);
            public String Name = new String("Name", 32);
            public RealFloat Position_X = new RealFloat("Position X");
            public RealFloat Position_Y = new RealFloat("Position Y");
            public RealFloat Position_Z = new RealFloat("Position Z");
            public RealFloat Facing_Y = new RealFloat("Facing Y");
            public RealFloat Facing_P = new RealFloat("Facing P");

            public Cutscene_Flags_Layout()
            {
                Add(Padding);
                Add(Name);
                Add(Position_X);
                Add(Position_Y);
                Add(Position_Z);
                Add(Facing_Y);
                Add(Facing_P);
            }
        }

        /// <summary>
        /// Has the same opening as Cutscene_Flags_Layout, then three orientation floats and a field
        /// of view float.
        /// </summary>
        public class Cutscene_Camera_Layout : TagBlockLayout
        {
            public new static readonly Cutscene_Camera_Layout Layout = new Cutscene_Camera_Layout();

            public Padding Padding = new Padding("Padding", 4);
            public String Name = new String("Name", 32);
            public RealFloat Position_X = new RealFloat("Position X");
            public RealFloat Position_Y = new RealFloat("Position Y");
            public RealFloat Position_Z = new RealFloat("Position Z");
            public RealFloat Orientation_Y = new RealFloat("Orientation Y");
            public RealFloat Orientation_P = new RealFloat("Orientation P");
            public RealFloat Orientation_R = new RealFloat("Orientation R");
            public RealFloat Field_of_View = new RealFloat("Field of View");

            public Cutscene_Camera_Layout()
            {
                Add(Padding);
                Add(Name);
                Add(Position_X);
                Add(Position_Y);
                Add(Position_Z);
                Add(Orientation_Y);
                Add(Orientation_P);
                Add(Orientation_R);
                Add(Field_of_View);
            }
        }

        /// <summary>
        /// Each title has a StringID name, four LongIntegers, 4 of padding and three floats.
        /// </summary>
        public class Cutscene_Titles_Layout : TagBlockLayout
        {
            public new static readonly Cutscene_Titles_Layout Layout = new Cutscene_Titles_Layout();

            public StringID Name = new StringID("Name");
            public LongInteger Unknown = new LongInteger("Unknown");
            public LongInteger Unknown_0 = new LongInteger("Unknown");
            public LongInteger Unknown_1 = new LongInteger("Unknown");
            public LongInteger Unknown_2 = new LongInteger("Unknown");
            public Padding Padding = new Padding("Padding", 4);
            public RealFloat Unknown_3 = new RealFloat("Unknown");
            public RealFloat Unknown_4 = new RealFloat("Unknown");
            public RealFloat Unknown_5 = new RealFloat("Unknown");

            public Cutscene_Titles_Layout()
            {
                Add(Name);
                Add(Unknown);
                Add(Unknown_0);
                Add(Unknown_1);
                Add(Unknown_2);
                Add(Padding);
                Add(Unknown_3);
                Add(Unknown_4);
                Add(Unknown_5);
            }
        }

        /// <summary>
        /// Each entry starts with three LongIntegers labelled offset, size and meta offset. After 4
        /// of padding come the reference pairs for the structure and its light map, then floats
        /// separated by paddings of 4, 4 and 16.
        /// </summary>
        public class Structure_BSPS_Layout : TagBlockLayout
        {
            public new static readonly Structure_BSPS_Layout Layout = new Structure_BSPS_Layout();

            public LongInteger Structure_BSP_Offset = new LongInteger("Structure BSP Offset");
            public LongInteger Structure_BSP_Size = new LongInteger("Structure BSP Size");
            public LongInteger Primary_Magic_Meta_Offset = new LongInteger("Primary Magic Meta Offset");
            public Padding Padding = new Padding("Padding", 4);
            public HaloTagType Structure_BSP = new HaloTagType("Structure BSP");
            public TagIdent Structure_BSP_0 = new TagIdent("Structure BSP");
            public HaloTagType Light_Map = new HaloTagType("Light Map");
            public TagIdent Light_Map_0 = new TagIdent("Light Map");
            public Padding Padding_0 = new Padding("Padding", 4);
            public RealFloat Unknown = new RealFloat("Unknown");
            public Padding Padding_1 = new Padding("Padding", 4);
            public RealFloat Unknown_0 = new RealFloat("Unknown");
            public RealFloat Unknown_1 = new RealFloat("Unknown");
            public Padding Padding_2 = new Padding("Padding", 16);

            public Structure_BSPS_Layout()
            {
                Add(Structure_BSP_Offset);
                Add(Structure_BSP_Size);
                Add(Primary_Magic_Meta_Offset);
                Add(Padding);
                Add(Structure_BSP);
                Add(Structure_BSP_0);
                Add(Light_Map);
                Add(Light_Map_0);
                Add(Padding_0);
                Add(Unknown);
                Add(Padding_1);
                Add(Unknown_0);
                Add(Unknown_1);
                Add(Padding_2);
            }
        }

        /// <summary>
        /// Layout used by scnr.Unknown_7: three nested blocks. The first and last hold LongInteger
        /// pairs, and the middle one holds a reference pair.
        /// </summary>
        public class Unkown_7_Layout : TagBlockLayout
        {
            public new static readonly Unkown_7_Layout Layout = new Unkown_7_Layout();

            public TagBlock Unknown = new TagBlock("Unknown", Unknown_Layout.Layout, HaloVersionEnum.Halo2);
            public TagBlock Unused = new TagBlock("Unused", Unused_Layout.Layout, HaloVersionEnum.Halo2);
            public TagBlock Unknown_0 = new TagBlock("Unknown", Unknown_0_Layout.Layout, HaloVersionEnum.Halo2);

            public Unkown_7_Layout()
            {
                Add(Unknown);
                Add(Unused);
                Add(Unknown_0);
            }

            /// <summary>
            /// Unknown_Layout and Unknown_0_Layout here are distinct classes with the same
            /// two-LongInteger shape; each block refers to its own.
            /// </summary>
            public class Unknown_Layout : TagBlockLayout
            {
                public new static readonly Unknown_Layout Layout = new Unknown_Layout();

                public LongInteger Unknown = new LongInteger("Unknown");
                public LongInteger Unknown_0 = new LongInteger("Unknown");

                public Unknown_Layout()
                {
                    Add(Unknown);
                    Add(Unknown_0);
                }
            }

            public class Unused_Layout : TagBlockLayout
            {
                public new static readonly Unused_Layout Layout = new Unused_Layout();

                public HaloTagType Unused = new HaloTagType("Unused");
                public TagIdent Unused_0 = new TagIdent("Unused");

                public Unused_Layout()
                {
                    Add(Unused);
                    Add(Unused_0);
                }
            }

            public class Unknown_0_Layout : TagBlockLayout
            {
                public new static readonly Unknown_0_Layout Layout = new Unknown_0_Layout();

                public LongInteger Unknown = new LongInteger("Unknown");
                public LongInteger Unknown_0 = new LongInteger("Unknown");

                public Unknown_0_Layout()
                {
                    Add(Unknown);
                    Add(Unknown_0);
                }
            }
        }

        /// <summary>
        /// Each entry is a TagIdent with no preceding HaloTagType, plus a Long Flags field whose
        /// bit names are built in the constructor.
        /// </summary>
        public class Vehicle_Seats_Layout : TagBlockLayout
        {
            public new static readonly Vehicle_Seats_Layout Layout = new Vehicle_Seats_Layout();

            public TagIdent Vehicle = new TagIdent("Vehicle");
            public Flags Seats = new Flags("Seats", Flags.BitmaskTypeEnum.Long);

            public Vehicle_Seats_Layout()
            {
                Add(Vehicle);
                Add(Seats);

                // Builds the bit list after Seats is registered. The loop runs i from 0 to 31,
                // giving 32 bits; for example, i = 5 yields BitName "Seat 5" at BitPosition 5.
                List<Flags.Bit> seat_bits = new List<Flags.Bit>();
                for (int i = 0; i < 32; i++)
                {
                    Flags.Bit seat_bit = new Flags.Bit();
                    seat_bit.BitName = "Seat " + i;
                    seat_bit.BitPosition = i;

                    seat_bits.Add(seat_bit);
                }

                // The finished list replaces Seats.Bits as a whole, so every bit name and position
                // comes from the loop above.
                Seats.Bits = seat_bits;
            }
        }

        /// <summary>
        /// Each entry holds a single short labelled "triggerzone_index".
        /// </summary>
        public class Kill_Zone : TagBlockLayout
        {
            public new static readonly Kill_Zone Layout = new Kill_Zone();
            public ShortInteger triggerzone_index = new ShortInteger("triggerzone_index");

            public Kill_Zone()
            {
                Add(triggerzone_index);
            }
        }

        /// <summary>
        /// Each entry holds one Syntax_Block field labelled "Unknown".
        /// </summary>
        public class Script_Syntax : TagBlockLayout
        {
            public new static readonly Script_Syntax Layout = new Script_Syntax();
            public Syntax_Block syntax = new Syntax_Block("Unknown");

            public Script_Syntax()
            {
                Add(syntax);
            }
        }

        /// <summary>
        /// Each entry holds two 32-long strings with LongIntegers and floats between them, then
        /// five nested blocks. The blocks' layout names resolve to classes nested here, including
        /// this class's own Unknown_7_Layout.
        /// </summary>
        public class AI_Zones_Layout : TagBlockLayout
        {
            public new static readonly AI_Zones_Layout Layout = new AI_Zones_Layout();

            public String Unknown = new String("Unknown", 32);
            public LongInteger Unknown_0 = new LongInteger("Unknown");
            public LongInteger Unknown_1 = new LongInteger("Unknown");
            public LongInteger Unknown_2 = new LongInteger("Unknown");
            public String Unknown_3 = new String("Unknown", 32);
            public RealFloat Unknown_4 = new RealFloat("Unknown");
            public RealFloat Unknown_5 = new RealFloat("Unknown");
            public TagBlock Unknown_6 = new TagBlock("Unknown", Unknown_6_Layout.Layout, HaloVersionEnum.Halo2);
            /// <summary>
            /// Resolves to AI_Zones_Layout.Unknown_7_Layout (two LongIntegers), not
            /// scnr.Unkown_7_Layout.
            /// </summary>
            public TagBlock Unknown_7 = new TagBlock("Unknown", Unknown_7_Layout.Layout, HaloVersionEnum.Halo2);
            public TagBlock Unknown_8 = new TagBlock("Unknown", Unknown_8_Layout.Layout, HaloVersionEnum.Halo2);
            public TagBlock Unknown_9 = new TagBlock("Unknown", Unknown_9_Layout.Layout, HaloVersionEnum.Halo2);
            /// <summary>
            /// Uses Unknown_10x_Layout. The trailing x keeps it apart by name, while the member
            /// itself is called Unknown_10.
            /// </summary>
            public TagBlock Unknown_10 = new TagBlock("Unknown", Unknown_10x_Layout.Layout, HaloVersionEnum.Halo2);

            public AI_Zones_Layout()
            {
                Add(Unknown);
                Add(Unknown_0);
                Add(Unknown_1);
                Add(Unknown_2);
                Add(Unknown_3);
                Add(Unknown_4);
                Add(Unknown_5);
                Add(Unknown_6);
                Add(Unknown_7);
                Add(Unknown_8);
                Add(Unknown_9);
                Add(Unknown_10);
            }

            public class Unknown_6_Layout : TagBlockLayout
            {
                public new static readonly Unknown_6_Layout Layout = new Unknown_6_Layout();

                public LongInteger Unknown = new LongInteger("Unknown");
                public LongInteger Unknown_0 = new LongInteger("Unknown");

                public Unknown_6_Layout()
                {
                    Add(Unknown);
                    Add(Unknown_0);
                }
            }

            public class Unknown_7_Layout : TagBlockLayout
            {
                public new static readonly Unknown_7_Layout Layout = new Unknown_7_Layout();

                public LongInteger Unknown = new LongInteger("Unknown");
                public LongInteger Unknown_0 = new LongInteger("Unknown");

                public Unknown_7_Layout()
                {
                    Add(Unknown);
                    Add(Unknown_0);
                }
            }

            public class Unknown_8_Layout : TagBlockLayout
            {
                public new static readonly Unknown_8_Layout Layout = new Unknown_8_Layout();

                public LongInteger Unknown = new LongInteger("Unknown");
                /// <summary>
                /// Unknown_0_Layout resolves to the class nested in Unknown_8_Layout just below.
                /// </summary>
                public TagBlock Unknown_0 = new TagBlock("Unknown", Unknown_0_Layout.Layout, HaloVersionEnum.Halo2);

                public Unknown_8_Layout()
                {
                    Add(Unknown);
                    Add(Unknown_0);
                }

                public class Unknown_0_Layout : TagBlockLayout
                {
                    public new static readonly Unknown_0_Layout Layout = new Unknown_0_Layout();

                    public LongInteger Unknown = new LongInteger("Unknown");
                    public LongInteger Unknown_0 = new LongInteger("Unknown");

                    public Unknown_0_Layout()
                    {
                        Add(Unknown);
                        Add(Unknown_0);
                    }
                }
            }

            public class Unknown_9_Layout : TagBlockLayout
            {
                public new static readonly Unknown_9_Layout Layout = new Unknown_9_Layout();

                public LongInteger Unknown = new LongInteger("Unknown");

                public Unknown_9_Layout()
                {
                    Add(Unknown);
                }
            }

            public class Unknown_10x_Layout : TagBlockLayout
            {
                public new static readonly Unknown_10x_Layout Layout = new Unknown_10x_Layout();

                public LongInteger Unknown = new LongInteger("Unknown");
                public RealFloat Unknown_0 = new RealFloat("Unknown");
                public LongInteger Unknown_1 = new LongInteger("Unknown");
                /// <summary>
                /// Unknown_2_Layout resolves to the class nested in Unknown_10x_Layout.
                /// Unknown_11_Layout and Unknown_12_Layout have their own classes of that name.
                /// </summary>
                public TagBlock Unknown_2 = new TagBlock("Unknown", Unknown_2_Layout.Layout, HaloVersionEnum.Halo2);

                public Unknown_10x_Layout()
                {
                    Add(Unknown);
                    Add(Unknown_0);
                    Add(Unknown_1);
                    Add(Unknown_2);
                }

                public class Unknown_2_Layout : TagBlockLayout
                {
                    public new static readonly Unknown_2_Layout Layout = new Unknown_2_Layout();

                    public LongInteger Unknown = new LongInteger("Unknown");
                    public LongInteger Unknown_0 = new LongInteger("Unknown");

                    public Unknown_2_Layout()
                    {
                        Add(Unknown);
                        Add(Unknown_0);
                    }
                }
            }
        }

        /// <summary>
        /// Layout used by scnr.Unknown_11: a 32-long string, two LongIntegers and a nested block.
        /// </summary>
        public class Unknown_11_Layout : TagBlockLayout
        {
            public new static readonly Unknown_11_Layout Layout = new Unknown_11_Layout();

            public String Unknown = new String("Unknown", 32);
            public LongInteger Unknown_0 = new LongInteger("Unknown");
            public LongInteger Unknown_1 = new LongInteger("Unknown");
            /// <summary>
            /// Resolves to Unknown_11_Layout.Unknown_2_Layout, defined just below.
            /// </summary>
            public TagBlock Unknown_2 = new TagBlock("Unknown", Unknown_2_Layout.Layout, HaloVersionEnum.Halo2);

            public Unknown_11_Layout()
            {
                Add(Unknown);
                Add(Unknown_0);
                Add(Unknown_1);
                Add(Unknown_2);
            }

            /// <summary>
            /// Seven fields ending with a 32-long string, a LongInteger and 4 of padding.
            /// </summary>
            public class Unknown_2_Layout : TagBlockLayout
            {
                public new static readonly Unknown_2_Layout Layout = new Unknown_2_Layout();

                public LongInteger Unknown = new LongInteger("Unknown");
                public LongInteger Unknown_0 = new LongInteger("Unknown");
                public RealFloat Unknown_1 = new RealFloat("Unknown");
                public LongInteger Unknown_2 = new LongInteger("Unknown");
                public String Unknown_3 = new String("Unknown", 32);
                public LongInteger Unknown_4 = new LongInteger("Unknown");
                public Padding Padding = new Padding("Padding", 4);

                public Unknown_2_Layout()
                {
                    Add(Unknown);
                    Add(Unknown_0);
                    Add(Unknown_1);
                    Add(Unknown_2);
                    Add(Unknown_3);
                    Add(Unknown_4);
                    Add(Padding);
                }
            }
        }

        /// <summary>
        /// Each entry has a 32-long name, a looping sound reference pair, an unused reference pair
        /// and 20 of padding, then floats and a LongInteger separated by two 8-long paddings.
        /// </summary>
        public class Ambient_Sounds_Layout : TagBlockLayout
        {
            public new static readonly Ambient_Sounds_Layout Layout = new Ambient_Sounds_Layout();

            public String Name = new String("Name", 32);
            public HaloTagType Looping_Sound = new HaloTagType("Looping Sound");
            public TagIdent Looping_Sound_0 = new TagIdent("Looping Sound");
            public HaloTagType Unused = new HaloTagType("Unused");
            public TagIdent Unused_0 = new TagIdent("Unused");
            public Padding Padding = new Padding("Padding", 20);
            public RealFloat Unknown = new RealFloat("Unknown");
            public LongInteger Unknown_0 = new LongInteger("Unknown");
            public RealFloat Unknown_1 = new RealFloat("Unknown");
            public Padding Padding_0 = new Padding("Padding", 8);
            public RealFloat Unknown_2 = new RealFloat("Unknown");
            public Padding Padding_1 = new Padding("Padding", 8);

            public Ambient_Sounds_Layout()
            {
                Add(Name);
                Add(Looping_Sound);
                Add(Looping_Sound_0);
                Add(Unused);
                Add(Unused_0);
                Add(Padding);
                Add(Unknown);
                Add(Unknown_0);
                Add(Unknown_1);
                Add(Padding_0);
                Add(Unknown_2);
                Add(Padding_1);
            }
        }

        /// <summary>
        /// Each entry has a 32-long name, a reference pair, two floats and 24 of padding.
        /// </summary>
        public class Sound_Environments_Layout : TagBlockLayout
        {
            public new static readonly Sound_Environments_Layout Layout = new Sound_Environments_Layout();

            public String Name = new String("Name", 32);
            public HaloTagType Sound_Environment = new HaloTagType("Sound Environment");
            public TagIdent Sound_Environment_0 = new TagIdent("Sound Environment");
            public RealFloat Unknown = new RealFloat("Unknown");
            public RealFloat Unknown_0 = new RealFloat("Unknown");
            public Padding Padding = new Padding("Padding", 24);

            public Sound_Environments_Layout()
            {
                Add(Name);
                Add(Sound_Environment);
                Add(Sound_Environment_0);
                Add(Unknown);
                Add(Unknown_0);
                Add(Padding);
            }
        }

        /// <summary>
        /// Each entry has a 32-long name string labelled "Weather", the Weather reference pair, 36
        /// of padding, an unused pair and 52 of padding.
        /// </summary>
        public class Weather_Layout : TagBlockLayout
        {
            public new static readonly Weather_Layout Layout = new Weather_Layout();

            public String Weather = new String("Weather", 32);
            public HaloTagType Weather_0 = new HaloTagType("Weather");
            public TagIdent Weather_1 = new TagIdent("Weather");
            public Padding Padding = new Padding("Padding", 36);
            public HaloTagType Unused = new HaloTagType("Unused");
            public TagIdent Unused_0 = new TagIdent("Unused");
            public Padding Padding_0 = new Padding("Padding", 52);

            public Weather_Layout()
            {
                Add(Weather);
                Add(Weather_0);
                Add(Weather_1);
                Add(Padding);
                Add(Unused);
                Add(Unused_0);
                Add(Padding_0);
            }
        }

        /// <summary>
        /// Layout used by scnr.Unknown_12: a reference pair, two blocks, a LongInteger and three
        /// more blocks. Every block name here resolves to a class nested in Unknown_12_Layout, so
        /// Unknown_3 and Unknown_4 do not use scnr.Unknown_3_Layout or scnr.Unknown_4_Layout.
        /// </summary>
        public class Unknown_12_Layout : TagBlockLayout
        {
            public new static readonly Unknown_12_Layout Layout = new Unknown_12_Layout();

            public HaloTagType Unused = new HaloTagType("Unused");
            public TagIdent Unused_0 = new TagIdent("Unused");
            public TagBlock Unknown = new TagBlock("Unknown", Unknown_Layout.Layout, HaloVersionEnum.Halo2);
            public TagBlock Unknown_0 = new TagBlock("Unknown", Unknown_0_Layout.Layout, HaloVersionEnum.Halo2);
            public LongInteger Unknown_1 = new LongInteger("Unknown");
            public TagBlock Unknown_2 = new TagBlock("Unknown", Unknown_2_Layout.Layout, HaloVersionEnum.Halo2);
            public TagBlock Unknown_3 = new TagBlock("Unknown", Unknown_3_Layout.Layout, HaloVersionEnum.Halo2);
            public TagBlock Unknown_4 = new TagBlock("Unknown", Unknown_4_Layout.Layout, HaloVersionEnum.Halo2);

            public Unknown_12_Layout()
            {
                Add(Unused);
                Add(Unused_0);
                Add(Unknown);
                Add(Unknown_0);
                Add(Unknown_1);
                Add(Unknown_2);
                Add(Unknown_3);
                Add(Unknown_4);
            }

            public class Unknown_Layout : TagBlockLayout
            {
                public new static readonly Unknown_Layout Layout = new Unknown_Layout();

                public LongInteger Unknown = new LongInteger("Unknown");

                public Unknown_Layout()
                {
                    Add(Unknown);
                }
            }

            public class Unknown_0_Layout : TagBlockLayout
            {
                public new static readonly Unknown_0_Layout Layout = new Unknown_0_Layout();

                public LongInteger Unknown = new LongInteger("Unknown");

                public Unknown_0_Layout()
                {
                    Add(Unknown);
                }
            }

            /// <summary>
            /// Three LongIntegers per entry; the other nested classes here hold one each.
            /// </summary>
            public class Unknown_2_Layout : TagBlockLayout
            {
                public new static readonly Unknown_2_Layout Layout = new Unknown_2_Layout();

                public LongInteger Unknown = new LongInteger("Unknown");
                public LongInteger Unknown_0 = new LongInteger("Unknown");
                public LongInteger Unknown_1 = new LongInteger("Unknown");

                public Unknown_2_Layout()
                {
                    Add(Unknown);
                    Add(Unknown_0);
                    Add(Unknown_1);
                }
            }

            public class Unknown_3_Layout : TagBlockLayout
            {
                public new static readonly Unknown_3_Layout Layout = new Unknown_3_Layout();

                public LongInteger Unknown = new LongInteger("Unknown");

                public Unknown_3_Layout()
                {
                    Add(Unknown);
                }
            }

            public class Unknown_4_Layout : TagBlockLayout
            {
                public new static readonly Unknown_4_Layout Layout = new Unknown_4_Layout();

                public LongInteger Unknown = new LongInteger("Unknown");

                public Unknown_4_Layout()
                {
                    Add(Unknown);
                }
            }
        }

        /// <summary>
        /// Each entry has three floats, 60 of padding and three nested blocks.
        /// </summary>
        public class Special_Spawns_Layout : TagBlockLayout
        {
            public new static readonly Special_Spawns_Layout Layout = new Special_Spawns_Layout();

            public RealFloat Unknown = new RealFloat("Unknown");
            public RealFloat Unknown_0 = new RealFloat("Unknown");
            public RealFloat Objective_Respawn_Z = new RealFloat("Objective Respawn Z");
            public Padding Padding = new Padding("Padding", 60);
            /// <summary>
            /// Resolves to Special_Spawns_Layout.Unknown_1_Layout (a LongInteger and three floats),
            /// not the top-level class of fourteen bytes.
            /// </summary>
            public TagBlock Unknown_1 = new TagBlock("Unknown", Unknown_1_Layout.Layout, HaloVersionEnum.Halo2);
            public TagBlock CTF_Respawns = new TagBlock("CTF Respawns", CTF_Respawns_Layout.Layout, HaloVersionEnum.Halo2);
            public TagBlock Initial_Spawns = new TagBlock("Initial Spawns", Initial_Spawns_Layout.Layout, HaloVersionEnum.Halo2);

            public Special_Spawns_Layout()
            {
                Add(Unknown);
                Add(Unknown_0);
                Add(Objective_Respawn_Z);
                Add(Padding);
                Add(Unknown_1);
                Add(CTF_Respawns);
                Add(Initial_Spawns);
            }

            public class Unknown_1_Layout : TagBlockLayout
            {
                public new static readonly Unknown_1_Layout Layout = new Unknown_1_Layout();

                public LongInteger Unknown = new LongInteger("Unknown");
                public RealFloat Unknown_0 = new RealFloat("Unknown");
                public RealFloat Unknown_1 = new RealFloat("Unknown");
                public RealFloat Unknown_2 = new RealFloat("Unknown");

                public Unknown_1_Layout()
                {
                    Add(Unknown);
                    Add(Unknown_0);
                    Add(Unknown_1);
                    Add(Unknown_2);
                }
            }

            /// <summary>
            /// Each respawn has a StringID condition, three LongIntegers, position, two floats,
            /// then width, length and thickness floats.
            /// </summary>
            public class CTF_Respawns_Layout : TagBlockLayout
            {
                public new static readonly CTF_Respawns_Layout Layout = new CTF_Respawns_Layout();

                public StringID Condition = new StringID("Condition");
                public LongInteger Unknown = new LongInteger("Unknown");
                public LongInteger Unknown_0 = new LongInteger("Unknown");
                public LongInteger Unknown_1 = new LongInteger("Unknown");
                public RealFloat Position_X = new RealFloat("Position X");
                public RealFloat Position_Y = new RealFloat("Position Y");
                public RealFloat Position_Z = new RealFloat("Position Z");
                public RealFloat Unknown_2 = new RealFloat("Unknown");
                public RealFloat Unknown_3 = new RealFloat("Unknown");
                public RealFloat Width = new RealFloat("Width");
                public RealFloat Length = new RealFloat("Length");
                public RealFloat Thickness = new RealFloat("Thickness");

                public CTF_Respawns_Layout()
                {
                    Add(Condition);
                    Add(Unknown);
                    Add(Unknown_0);
                    Add(Unknown_1);
                    Add(Position_X);
                    Add(Position_Y);
                    Add(Position_Z);
                    Add(Unknown_2);
                    Add(Unknown_3);
                    Add(Width);
                    Add(Length);
                    Add(Thickness);
                }
            }

            /// <summary>
            /// Opens like CTF_Respawns_Layout, with 4 of padding in place of one LongInteger, and
            /// then holds five floats after position.
            /// </summary>
            public class Initial_Spawns_Layout : TagBlockLayout
            {
                public new static readonly Initial_Spawns_Layout Layout = new Initial_Spawns_Layout();

                public StringID Condition = new StringID("Condition");
                public LongInteger Unknown = new LongInteger("Unknown");
                public LongInteger Unknown_0 = new LongInteger("Unknown");
                public Padding Padding = new Padding("Padding", 4);
                public RealFloat Position_X = new RealFloat("Position X");
                public RealFloat Position_Y = new RealFloat("Position Y");
                public RealFloat Position_Z = new RealFloat("Position Z");
                public RealFloat Unknown_1 = new RealFloat("Unknown");
                public RealFloat Unknown_2 = new RealFloat("Unknown");
                public RealFloat Unknown_3 = new RealFloat("Unknown");
                public RealFloat Unknown_4 = new RealFloat("Unknown");
                public RealFloat Unknown_5 = new RealFloat("Unknown");

                public Initial_Spawns_Layout()
                {
                    Add(Condition);
                    Add(Unknown);
                    Add(Unknown_0);
                    Add(Padding);
                    Add(Position_X);
                    Add(Position_Y);
                    Add(Position_Z);
                    Add(Unknown_1);
                    Add(Unknown_2);
                    Add(Unknown_3);
                    Add(Unknown_4);
                    Add(Unknown_5);
                }
            }
        }

        /// <summary>
        /// Layout of one obstacle placement. Paddings of 2 and 4 follow the palette index, as in
        /// Control_Placement_Layout, and a 6-long padding follows yaw, pitch and roll. Padding_2 is
        /// registered before Padding_0 and Padding_1.
        /// </summary>
        public class Obstacle_Placement_Layout : TagBlockLayout
        {
            public new static readonly Obstacle_Placement_Layout Layout = new Obstacle_Placement_Layout();

            /// <summary>
            /// Read by GetObstaclePaletteChunk as the index into Obstacle_Palette.
            /// </summary>
            public ShortInteger Palette_Chunk__Number_ = new ShortInteger("Palette Chunk #");
            public Padding Padding = new Padding("Padding", 2);
            public Padding Padding_2 = new Padding("Padding", 4);
            public RealFloat Position_X = new RealFloat("Position X");
            public RealFloat Position_Y = new RealFloat("Position Y");
            public RealFloat Position_Z = new RealFloat("Position Z");
            public RealFloat Yaw = new RealFloat("Yaw");
            public RealFloat Pitch = new RealFloat("Pitch");
            public RealFloat Roll = new RealFloat("Roll");
            public Padding Padding_0 = new Padding("Padding", 6);
            /// <summary>
            /// This member's label is "Unknown_4", matching its name, while its neighbours are
            /// labelled plain "Unknown".
            /// </summary>
            public ShortInteger Unknown_4 = new ShortInteger("Unknown_4");
            public LongInteger Unknown_0 = new LongInteger("Unknown");
            public ShortInteger bsp_index_1 = new ShortInteger("bsp_index_1");
            public ShortInteger Unknown_1 = new ShortInteger("Unknown");
            public RealFloat Unknown_2 = new RealFloat("Unknown");
            public StringID Unknown_3 = new StringID("Unknown");
            public Padding Padding_1 = new Padding("Padding", 20);

            public Obstacle_Placement_Layout()
            {
                Add(Palette_Chunk__Number_);
                Add(Padding);
                Add(Padding_2);
                Add(Position_X);
                Add(Position_Y);
                Add(Position_Z);
                Add(Yaw);
                Add(Pitch);
                Add(Roll);
                Add(Padding_0);
                Add(Unknown_4);
                Add(Unknown_0);
                Add(bsp_index_1);
                Add(Unknown_1);
                Add(Unknown_2);
                Add(Unknown_3);
                Add(Padding_1);
            }
        }

        public class Obstacle_Palette_Layout : TagBlockLayout
        {
            public new static readonly Obstacle_Palette_Layout Layout = new Obstacle_Palette_Layout();

            public HaloTagType Obstacle = new HaloTagType("Obstacle");
            public TagIdent Obstacle_0 = new TagIdent("Obstacle");
            public Padding Padding = new Padding("Padding", 32);

            public Obstacle_Palette_Layout()
            {
                Add(Obstacle);
                Add(Obstacle_0);
                Add(Padding);
            }
        }

        /// <summary>
        /// Each entry has a StringID name followed by groups of floats separated by paddings of 8,
        /// 4, 72, 12 and 32. A reference pair and then four more floats come before the final 4 of
        /// padding.
        /// </summary>
        public class Fog_Properties_Layout : TagBlockLayout
        {
            public new static readonly Fog_Properties_Layout Layout = new Fog_Properties_Layout();

            public StringID Fog_Name = new StringID("Fog Name");
            public RealFloat Unknown = new RealFloat("Unknown");
            public RealFloat Unknown_0 = new RealFloat("Unknown");
            public RealFloat Unknown_1 = new RealFloat("Unknown");
            public Padding Padding = new Padding("Padding", 8);
            public RealFloat Unknown_2 = new RealFloat("Unknown");
            public RealFloat Unknown_3 = new RealFloat("Unknown");
            public RealFloat Unknown_4 = new RealFloat("Unknown");
            public RealFloat Unknown_5 = new RealFloat("Unknown");
            public RealFloat Unknown_6 = new RealFloat("Unknown");
            public RealFloat Unknown_7 = new RealFloat("Unknown");
            public Padding Padding_0 = new Padding("Padding", 4);
            public RealFloat Unknown_8 = new RealFloat("Unknown");
            public RealFloat Unknown_9 = new RealFloat("Unknown");
            public RealFloat Unknown_10 = new RealFloat("Unknown");
            public Padding Padding_1 = new Padding("Padding", 72);
            public RealFloat Unknown_11 = new RealFloat("Unknown");
            public RealFloat Unknown_12 = new RealFloat("Unknown");
            public RealFloat Unknown_13 = new RealFloat("Unknown");
            public Padding Padding_2 = new Padding("Padding", 12);
            public RealFloat Unknown_14 = new RealFloat("Unknown");
            public RealFloat Unknown_15 = new RealFloat("Unknown");
            public RealFloat Unknown_16 = new RealFloat("Unknown");
            public RealFloat Unknown_17 = new RealFloat("Unknown");
            public Padding Padding_3 = new Padding("Padding", 32);
            public HaloTagType Unknown_18 = new HaloTagType("Unknown");
            public TagIdent Unknown_19 = new TagIdent("Unknown");
            public Padding Padding_4 = new Padding("Padding", 8);
            public RealFloat Unknown_20 = new RealFloat("Unknown");
            public RealFloat Unknown_21 = new RealFloat("Unknown");
            public RealFloat Unknown_22 = new RealFloat("Unknown");
            public RealFloat Unknown_23 = new RealFloat("Unknown");
            public Padding Padding_5 = new Padding("Padding", 4);

            public Fog_Properties_Layout()
            {
                Add(Fog_Name);
                Add(Unknown);
                Add(Unknown_0);
                Add(Unknown_1);
                Add(Padding);
                Add(Unknown_2);
                Add(Unknown_3);
                Add(Unknown_4);
                Add(Unknown_5);
                Add(Unknown_6);
                Add(Unknown_7);
                Add(Padding_0);
                Add(Unknown_8);
                Add(Unknown_9);
                Add(Unknown_10);
                Add(Padding_1);
                Add(Unknown_11);
                Add(Unknown_12);
                Add(Unknown_13);
                Add(Padding_2);
                Add(Unknown_14);
                Add(Unknown_15);
                Add(Unknown_16);
                Add(Unknown_17);
                Add(Padding_3);
                Add(Unknown_18);
                Add(Unknown_19);
                Add(Padding_4);
                Add(Unknown_20);
                Add(Unknown_21);
                Add(Unknown_22);
                Add(Unknown_23);
                Add(Padding_5);
            }
        }

        /// <summary>
        /// Each entry has a StringID name, a reference pair and a LongInteger labelled "Fog
        /// Position".
        /// </summary>
        public class Fog_Palette_Layout : TagBlockLayout
        {
            public new static readonly Fog_Palette_Layout Layout = new Fog_Palette_Layout();

            public StringID Fog_Name = new StringID("Fog Name");
            public HaloTagType Fog = new HaloTagType("Fog");
            public TagIdent Fog_0 = new TagIdent("Fog");
            public LongInteger Fog_Position = new LongInteger("Fog Position");

            public Fog_Palette_Layout()
            {
                Add(Fog_Name);
                Add(Fog);
                Add(Fog_0);
                Add(Fog_Position);
            }
        }

        /// <summary>
        /// Each entry holds one reference pair.
        /// </summary>
        public class Decorators_Layout : TagBlockLayout
        {
            public new static readonly Decorators_Layout Layout = new Decorators_Layout();

            public HaloTagType Decorator = new HaloTagType("Decorator");
            public TagIdent Decorator_0 = new TagIdent("Decorator");

            public Decorators_Layout()
            {
                Add(Decorator);
                Add(Decorator_0);
            }
        }

        /// <summary>
        /// Layout used by scnr.Unknown_22: a reference pair and a block of one LongInteger plus two
        /// floats.
        /// </summary>
        public class Unknown_22_Layout : TagBlockLayout
        {
            public new static readonly Unknown_22_Layout Layout = new Unknown_22_Layout();

            public HaloTagType Unused = new HaloTagType("Unused");
            public TagIdent Unused_0 = new TagIdent("Unused");
            public TagBlock Unknown = new TagBlock("Unknown", Unknown_Layout.Layout, HaloVersionEnum.Halo2);

            public Unknown_22_Layout()
            {
                Add(Unused);
                Add(Unused_0);
                Add(Unknown);
            }

            public class Unknown_Layout : TagBlockLayout
            {
                public new static readonly Unknown_Layout Layout = new Unknown_Layout();

                public LongInteger Unknown = new LongInteger("Unknown");
                public RealFloat Unknown_0 = new RealFloat("Unknown");
                public RealFloat Unknown_1 = new RealFloat("Unknown");

                public Unknown_Layout()
                {
                    Add(Unknown);
                    Add(Unknown_0);
                    Add(Unknown_1);
                }
            }
        }

        /// <summary>
        /// Each entry has a reference pair and two blocks, one for single player and one for
        /// multiplayer listings.
        /// </summary>
        public class Map_Description_Layout : TagBlockLayout
        {
            public new static readonly Map_Description_Layout Layout = new Map_Description_Layout();

            public HaloTagType Map_Description = new HaloTagType("Map Description");
            public TagIdent Map_Description_0 = new TagIdent("Map Description");
            public TagBlock Single_Player = new TagBlock("Single Player", Single_Player_Layout.Layout, HaloVersionEnum.Halo2);
            public TagBlock Multiplayer = new TagBlock("Multiplayer", Multiplayer_Layout.Layout, HaloVersionEnum.Halo2);

            public Map_Description_Layout()
            {
                Add(Map_Description);
                Add(Map_Description_0);
                Add(Single_Player);
                Add(Multiplayer);
            }

            /// <summary>
            /// Opens with two LongIntegers and a preview reference pair. Then come nine names of
            /// length 64 and nine descriptions of length 256, both in the same language order:
            /// English, Japanese, German, French, Spanish, Italian, Korean, Chinese, Portuguese.
            /// </summary>
            public class Single_Player_Layout : TagBlockLayout
            {
                public new static readonly Single_Player_Layout Layout = new Single_Player_Layout();

                public LongInteger Unknown = new LongInteger("Unknown");
                public LongInteger Map_ID = new LongInteger("Map ID");
                public HaloTagType Preview_Image = new HaloTagType("Preview Image");
                public TagIdent Preview_Image_0 = new TagIdent("Preview Image");
                /// <summary>
                /// Every name field is 64 long and every description field below is 256 long.
                /// </summary>
                public String English_Name = new String("English Name", 64);
                public String Japanese_Name = new String("Japanese Name", 64);
                public String German_Name = new String("German Name", 64);
                public String French_Name = new String("French Name", 64);
                public String Spanish_Name = new String("Spanish Name", 64);
                public String Italian_Name = new String("Italian Name", 64);
                public String Korean_Name = new String("Korean Name", 64);
                public String Chinese_Name = new String("Chinese Name", 64);
                public String Portuguese_Name = new String("Portuguese Name", 64);
                public String English_Description = new String("English Description", 256);
                public String Japanese_Description = new String("Japanese Description", 256);
                public String German_Description = new String("German Description", 256);
                public String French_Description = new String("French Description", 256);
                public String Spanish_Description = new String("Spanish Description", 256);
                public String Italian_Description = new String("Italian Description", 256);
                public String Korean_Description = new String("Korean Description", 256);
                public String Chinese_Description = new String("Chinese Description", 256);
                public String Portuguese_Description = new String("Portuguese Description", 256);

                public Single_Player_Layout()
                {
                    Add(Unknown);
                    Add(Map_ID);
                    Add(Preview_Image);
                    Add(Preview_Image_0);
                    Add(English_Name);
                    Add(Japanese_Name);
                    Add(German_Name);
                    Add(French_Name);
                    Add(Spanish_Name);
                    Add(Italian_Name);
                    Add(Korean_Name);
                    Add(Chinese_Name);
                    Add(Portuguese_Name);
                    Add(English_Description);
                    Add(Japanese_Description);
                    Add(German_Description);
                    Add(French_Description);
                    Add(Spanish_Description);
                    Add(Italian_Description);
                    Add(Korean_Description);
                    Add(Chinese_Description);
                    Add(Portuguese_Description);
                }
            }

            /// <summary>
            /// Differs from Single_Player_Layout by having no leading Unknown. It adds a 256-long
            /// path string, a next map ID, a Long enumerator, a team options LongInteger, two more
            /// LongIntegers and 4 of padding.
            /// </summary>
            public class Multiplayer_Layout : TagBlockLayout
            {
                public new static readonly Multiplayer_Layout Layout = new Multiplayer_Layout();

                public LongInteger Map_ID = new LongInteger("Map ID");
                public HaloTagType Preview_Image = new HaloTagType("Preview Image");
                public TagIdent Preview_Image_0 = new TagIdent("Preview Image");
                public String English_Name = new String("English Name", 64);
                public String Japanese_Name = new String("Japanese Name", 64);
                public String German_Name = new String("German Name", 64);
                public String French_Name = new String("French Name", 64);
                public String Spanish_Name = new String("Spanish Name", 64);
                public String Italian_Name = new String("Italian Name", 64);
                public String Korean_Name = new String("Korean Name", 64);
                public String Chinese_Name = new String("Chinese Name", 64);
                public String Portuguese_Name = new String("Portuguese Name", 64);
                public String English_Description = new String("English Description", 256);
                public String Japanese_Description = new String("Japanese Description", 256);
                public String German_Description = new String("German Description", 256);
                public String French_Description = new String("French Description", 256);
                public String Spanish_Description = new String("Spanish Description", 256);
                public String Italian_Description = new String("Italian Description", 256);
                public String Korean_Description = new String("Korean Description", 256);
                public String Chinese_Description = new String("Chinese Description", 256);
                public String Portuguese_Description = new String("Portuguese Description", 256);
                /// <summary>
                /// A fixed-length string of 256, the same length as the descriptions before it.
                /// </summary>
                public String Scenario_Path = new String("Scenario Path", 256);
                public LongInteger Next_Map_ID = new LongInteger("Next Map ID");
                public core.TagInterface.Enumerator Locked = new core.TagInterface.Enumerator("Locked", core.TagInterface.Enumerator.EnumeratorIndexType.Long);
                public LongInteger Team_Options = new LongInteger("Team Options");
                public LongInteger Unknown = new LongInteger("Unknown");
                public LongInteger Unknown_0 = new LongInteger("Unknown");
                public Padding Padding = new Padding("Padding", 4);

                public Multiplayer_Layout()
                {
                    Add(Map_ID);
                    Add(Preview_Image);
                    Add(Preview_Image_0);
                    Add(English_Name);
                    Add(Japanese_Name);
                    Add(German_Name);
                    Add(French_Name);
                    Add(Spanish_Name);
                    Add(Italian_Name);
                    Add(Korean_Name);
                    Add(Chinese_Name);
                    Add(Portuguese_Name);
                    Add(English_Description);
                    Add(Japanese_Description);
                    Add(German_Description);
                    Add(French_Description);
                    Add(Spanish_Description);
                    Add(Italian_Description);
                    Add(Korean_Description);
                    Add(Chinese_Description);
                    Add(Portuguese_Description);
                    Add(Scenario_Path);
                    Add(Next_Map_ID);
                    Add(Locked);
                    Add(Team_Options);
                    Add(Unknown);
                    Add(Unknown_0);
                    Add(Padding);
                }
            }
        }

        /// <summary>
        /// Each entry holds one reference pair.
        /// </summary>
        public class Level_Dialogs_Layout : TagBlockLayout
        {
            public new static readonly Level_Dialogs_Layout Layout = new Level_Dialogs_Layout();

            public HaloTagType Level_Dialog = new HaloTagType("Level Dialog");
            public TagIdent Level_Dialog_0 = new TagIdent("Level Dialog");

            public Level_Dialogs_Layout()
            {
                Add(Level_Dialog);
                Add(Level_Dialog_0);
            }
        }

        /// <summary>
        /// Layout used by scnr.Unknown_23: a StringID, 8 of padding, a block of single bytes and 4
        /// of padding.
        /// </summary>
        public class Unknown_23_Layout : TagBlockLayout
        {
            public new static readonly Unknown_23_Layout Layout = new Unknown_23_Layout();

            public StringID Unknown = new StringID("Unknown");
            public Padding Padding = new Padding("Padding", 8);
            public TagBlock Unknown_0 = new TagBlock("Unknown", Unknown_0_Layout.Layout, HaloVersionEnum.Halo2);
            public Padding Padding_0 = new Padding("Padding", 4);

            public Unknown_23_Layout()
            {
                Add(Unknown);
                Add(Padding);
                Add(Unknown_0);
                Add(Padding_0);
            }

            public class Unknown_0_Layout : TagBlockLayout
            {
                public new static readonly Unknown_0_Layout Layout = new Unknown_0_Layout();

                public ByteInteger Unknown = new ByteInteger("Unknown");

                public Unknown_0_Layout()
                {
                    Add(Unknown);
                }
            }
        }

        /// <summary>
        /// Opens with 16 of padding before the reference pair, then a StringID name, 4 of padding
        /// and a float.
        /// </summary>
        public class Screen_Effects_Layout : TagBlockLayout
        {
            public new static readonly Screen_Effects_Layout Layout = new Screen_Effects_Layout();

            public Padding Padding = new Padding("Padding", 16);
            public HaloTagType Screen_Effect = new HaloTagType("Screen Effect");
            public TagIdent Screen_Effect_0 = new TagIdent("Screen Effect");
            public StringID Name = new StringID("Name");
            public Padding Padding_0 = new Padding("Padding", 4);
            public RealFloat Unknown = new RealFloat("Unknown");

            public Screen_Effects_Layout()
            {
                Add(Padding);
                Add(Screen_Effect);
                Add(Screen_Effect_0);
                Add(Name);
                Add(Padding_0);
                Add(Unknown);
            }
        }

        /// <summary>
        /// Each entry is a TagIdent with no HaloTagType before it, used by
        /// scnr.Predicted_Resources_0.
        /// </summary>
        public class Predicted_Resources_0_Layout : TagBlockLayout
        {
            public new static readonly Predicted_Resources_0_Layout Layout = new Predicted_Resources_0_Layout();

            public TagIdent Resource = new TagIdent("Resource");

            public Predicted_Resources_0_Layout()
            {
                Add(Resource);
            }
        }

        //EXT-STUFF
        public Scenery_Placement_Layout GetSceneryPlacementChunk(int scenery_index)
        {
            // scenery_index is a position in Scenery_Placement.Chunks. This method does not check
            // it against the chunk count, and the cast expects the stored chunk to be a
            // Scenery_Placement_Layout.
            return (Scenery_Placement_Layout)Scenery_Placement.Chunks[scenery_index];
        }
        /// <summary>
        /// Two-step lookup: the argument is a placement index, not a palette index. For example,
        /// GetSceneryPaletteChunk(4) reads placement 4; if its Scenery_Chunk__Number_.Value is 1,
        /// the method returns Scenery_Palette.Chunks[1]. The stored value is used as is, so it must
        /// be a valid position in the palette block.
        /// </summary>
        public Scenery_Palette_Layout GetSceneryPaletteChunk(int scenery_index)
        {
            return (Scenery_Palette_Layout)Scenery_Palette.Chunks[GetSceneryPlacementChunk(scenery_index).Scenery_Chunk__Number_.Value];
        }
        public Biped_Placement_Layout GetBipedPlacementChunk(int biped_index)
        {
            // Indexes Biped_Placement.Chunks directly and casts the entry to its layout class.
            return (Biped_Placement_Layout)Biped_Placement.Chunks[biped_index];
        }
        /// <summary>
        /// Follows Biped_Chunk__Number_ from the placement at biped_index into Biped_Palette.
        /// Placement 0 storing 2 returns palette entry 2.
        /// </summary>
        public Biped_Palette_Layout GetBipedPaletteChunk(int biped_index)
        {
            return (Biped_Palette_Layout)Biped_Palette.Chunks[GetBipedPlacementChunk(biped_index).Biped_Chunk__Number_.Value];
        }
        /// <summary>
        /// Indexes Vehicle_Placement.Chunks directly; the index must be in range for that block.
        /// </summary>
        public Vehicle_Placement_Layout GetVehiclePlacementChunk(int vehicle_index)
        {
            return (Vehicle_Placement_Layout)Vehicle_Placement.Chunks[vehicle_index];
        }
        /// <summary>
        /// Reads Vehicle_Chunk__Number_ from the placement and uses it as the position in
        /// Vehicle_Palette, so several placements can resolve to the same palette entry.
        /// </summary>
        public Vehicle_Palette_Layout GetVehiclePaletteChunk(int vehicle_index)
        {
            return (Vehicle_Palette_Layout)Vehicle_Palette.Chunks[GetVehiclePlacementChunk(vehicle_index).Vehicle_Chunk__Number_.Value];
        }

        /// <summary>
        /// Direct cast of one Equipment_Placement entry; equipment_index is not checked here.
        /// </summary>
        public Equipment_Placement_Layout GetEquipmentPlacementChunk(int equipment_index)
        {
            return (Equipment_Placement_Layout)Equipment_Placement.Chunks[equipment_index];
        }
        /// <summary>
        /// Follows Equipment_Chunk__Number_ from the chosen placement into Equipment_Palette.
        /// </summary>
        public Equipment_Palette_Layout GetEquipmentPaletteChunk(int equipment_index)
        {
            return (Equipment_Palette_Layout)Equipment_Palette.Chunks[GetEquipmentPlacementChunk(equipment_index).Equipment_Chunk__Number_.Value];
        }
        /// <summary>
        /// Indexes Weapon_Placement.Chunks and casts to Weapon_Placement_Layout.
        /// </summary>
        public Weapon_Placement_Layout GetWeaponPlacementChunk(int weapon_index)
        {
            return (Weapon_Placement_Layout)Weapon_Placement.Chunks[weapon_index];
        }
        /// <summary>
        /// Uses the placement's Palette_Chunk__Number_ as the index into Weapon_Palette. Placement
        /// 3 storing 0 yields palette entry 0.
        /// </summary>
        public Weapon_Palette_Layout GetWeaponPaletteChunk(int weapon_index)
        {
            return (Weapon_Palette_Layout)Weapon_Palette.Chunks[GetWeaponPlacementChunk(weapon_index).Palette_Chunk__Number_.Value];
        }

        /// <summary>
        /// A single-step lookup: device groups have no palette, so the index goes straight into
        /// Device_Groups.Chunks.
        /// </summary>
        public Device_Groups_Layout GetDeviceGroup(int device_group_index)
        {
            return (Device_Groups_Layout)Device_Groups.Chunks[device_group_index];
        }

        /// <summary>
        /// Indexes Machine_Placement.Chunks directly.
        /// </summary>
        public Machine_Placement_Layout GetMachinePlacementChunk(int machine_index)
        {
            return (Machine_Placement_Layout)Machine_Placement.Chunks[machine_index];
        }
        /// <summary>
        /// Follows Palette_Chunk__Number_ from the chosen machine placement into Machine_Palette.
        /// </summary>
        public Machine_Palette_Layout GetMachinePaletteChunk(int machine_index)
        {
            return (Machine_Palette_Layout)Machine_Palette.Chunks[GetMachinePlacementChunk(machine_index).Palette_Chunk__Number_.Value];
        }
        /// <summary>
        /// Indexes Control_Placement.Chunks directly and casts the entry.
        /// </summary>
        public Control_Placement_Layout GetControlPlacementChunk(int control_index)
        {
            return (Control_Placement_Layout)Control_Placement.Chunks[control_index];
        }
        /// <summary>
        /// Follows Palette_Chunk__Number_ from the chosen control placement into Control_Palette.
        /// </summary>
        public Control_Palette_Layout GetControlPaletteChunk(int control_index)
        {
            return (Control_Palette_Layout)Control_Palette.Chunks[GetControlPlacementChunk(control_index).Palette_Chunk__Number_.Value];
        }
        /// <summary>
        /// Indexes Sound_Scenery_Placement.Chunks directly.
        /// </summary>
        public Sound_Scenery_Placement_Layout GetSoundSceneryPlacementChunk(int sound_scenery_index)
        {
            return (Sound_Scenery_Placement_Layout)Sound_Scenery_Placement.Chunks[sound_scenery_index];
        }
        /// <summary>
        /// Follows the lower-case palette_index member, not a ..._Chunk__Number_ field, from the
        /// placement into Sound_Scenery_Palette.
        /// </summary>
        public Sound_Scenery_Palette_Layout GetSoundSceneryPaletteChunk(int sound_scenery_index)
        {
            return (Sound_Scenery_Palette_Layout)Sound_Scenery_Palette.Chunks[GetSoundSceneryPlacementChunk(sound_scenery_index).palette_index.Value];
        }

        /// <summary>
        /// Indexes Light_Placement.Chunks directly.
        /// </summary>
        public Light_Placement_Layout GetLightPlacementChunk(int light_index)
        {
            return (Light_Placement_Layout)Light_Placement.Chunks[light_index];
        }
        /// <summary>
        /// Follows Light_Chunk__Number_ from the chosen light placement into Light_Palette.
        /// </summary>
        public Light_Palette_Layout GetLightPaletteChunk(int light_index)
        {
            return (Light_Palette_Layout)Light_Palette.Chunks[GetLightPlacementChunk(light_index).Light_Chunk__Number_.Value];
        }

        /// <summary>
        /// Returns a whole Netgame_Equipment entry by position. The method name refers to the
        /// Collection reference pair that each entry holds.
        /// </summary>
        public Netgame_Equipment_Layout GetCollection(int collection_index)
        {
            return (Netgame_Equipment_Layout)Netgame_Equipment.Chunks[collection_index];
        }

        /// <summary>
        /// Indexes Obstacle_Placement.Chunks directly.
        /// </summary>
        public Obstacle_Placement_Layout GetObstaclePlacementChunk(int obstacle_index)
        {
            return (Obstacle_Placement_Layout)Obstacle_Placement.Chunks[obstacle_index];
        }

        /// <summary>
        /// Follows Palette_Chunk__Number_ from the chosen obstacle placement into Obstacle_Palette.
        /// As with the other palette accessors, the argument counts placements, not palette
        /// entries.
        /// </summary>
        public Obstacle_Palette_Layout GetObstaclePaletteChunk(int obstacle_index)
        {
            return (Obstacle_Palette_Layout)Obstacle_Palette.Chunks[GetObstaclePlacementChunk(obstacle_index).Palette_Chunk__Number_.Value];
        }
    }
}
