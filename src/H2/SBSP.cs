//----------------------------------------
//--- Automaticaly Generated TagTool Layout
//----------------------------------------
using System;

namespace core.H2
{
    /// <summary>
    /// Layout for the sbsp tag, built from 51 entries: 35 TagBlock fields, 11 Padding fields, two
    /// RealFloat values and three RealBounds values. Every class nested below uses the same
    /// pattern. Field initializers build TagInterface objects, the constructor passes them to the
    /// inherited Add in a fixed sequence, and a static readonly Layout holds one shared instance.
    /// Parent layouts pass that shared instance into their TagBlock constructors, so the nesting of
    /// the classes mirrors which child blocks each element layout owns.
    /// </summary>
    public class SBSP : core.TagInterface.TagBlockLayout
    {
        /// <summary>
        /// C# runs field initializers before the constructor body, so every object passed to Add
        /// here already exists. The 51 calls give the fields to the base layout in the order
        /// written, which here matches the declaration order below. A new field needs both a
        /// declaration and an Add call at the position it should hold, because this constructor
        /// passes nothing it does not name.
        /// </summary>
        public SBSP()
        {
            // The first Padding uses the labelled overload ("TempPadding", 28). From temppadding3
            // onward the paddings pass only a size, and the missing label is the only difference
            // visible in this code.
            Add(temppadding);
            Add(collision_materials);
            // bsp refers to SBSP.BSP.Layout, which holds eight child blocks of its own.
            // Scenery_Cluster passes those same eight child layouts by full path, so the structure
            // registered here also appears inside every scenery palette element.
            Add(bsp);
            Add(temppadding1);
            Add(vehicle_ceiling);
            Add(vehicle_floor);
            Add(temppadding2);
            // This leaf entry uses SBSP.Leaf, a class with four ShortInteger fields. BSP has its
            // own nested class also named Leaf, and only the qualified path in the field
            // initializer decides which one applies.
            Add(leaf);
            Add(x_bounds);
            Add(y_bounds);
            Add(z_bounds);
            Add(leaf_surface);
            // pvs sits between leaf_surface and portals in the Add sequence. Its elements are
            // single ByteInteger values, so the block's content is exposed one small integer per
            // element.
            Add(pvs);
            Add(portals);
            Add(unknown_environment_block);
            Add(temppadding3);
            // weather_palette and weather_polyhedral are added back to back after temppadding3,
            // and each refers to a class whose own name ends in _Layout.
            Add(weather_palette);
            Add(weather_polyhedral);
            Add(unknown_tag_block);
            Add(visual_clusters);
            Add(visual_shaders);
            Add(unknown_tag_block2);
            // unknown_tag_block15 is followed by temppadding4, unknown_tag_block16 and
            // temppadding4x. Moving one of these Add calls changes where that entry falls relative
            // to the two Padding(8) entries around it.
            Add(unknown_tag_block15);
            Add(temppadding4);
            Add(unknown_tag_block16);
            Add(temppadding4x);
            Add(looping_sounds);
            Add(sound_environments);
            Add(temppadding44);
            Add(lens_flares);
            Add(unknown_tag_block12);
            Add(unknown_tag_block13);
            Add(unknown_tag_block14);
            Add(temppadding444);
            // scenery_palette and scenery_placement use different element layouts: Scenery_Cluster
            // for the palette and Scenery_Placement for the placements. They are added next to
            // each other.
            Add(scenery_palette);
            Add(scenery_placement);
            // These two calls add two blocks that share one element layout object,
            // Unknown_Block_3.Layout. They stay separate entries because each field holds its own
            // TagBlock instance.
            Add(unknown_tag_block3);
            Add(unknown_tag_block3_duece);
            Add(unknown_tag_block9);
            Add(temppadding5);
            Add(unknown_tag_block4);
            Add(temppadding6);
            Add(unknown_tag_block5);
            Add(temppadding7);
            Add(unknown_tag_block10);
            Add(unknown_tag_block11);
            // sbsp_water is the only top-level block whose element layout holds a Raw_Tag_Block
            // created with RawDataTypes.H2_sbsp_water.
            Add(sbsp_water);
            Add(unknown_tag_block6);
            Add(unknown_tag_block7);
            Add(unknown_tag_block8);
            // unknown_raw_tag_block is the last Add call. Anything new placed after it lands at
            // the end of the sequence handed to the base layout.
            Add(unknown_raw_tag_block);
        }

        /// <summary>
        /// The 11 Padding fields in SBSP take the sizes 28, 4, 4, 24, 8, 8, 8, 44, 112, 8 and 28,
        /// which add up to 276. temppadding5 alone accounts for 112 of that. If part of a padding
        /// is split into typed fields, recompute this sum so the sizes around it stay consistent.
        /// </summary>
        public core.TagInterface.Padding            temppadding = new core.TagInterface.Padding("TempPadding", 28);
        /// <summary>
        /// Each element uses Collision_Material.Layout. It holds two TagReference fields around two
        /// ShortInteger fields, added in the order unused, unknown, moving_surface_index, shader.
        /// </summary>
        public core.TagInterface.TagBlock           collision_materials = new core.TagInterface.TagBlock("collision_materials", SBSP.Collision_Material.Layout, Map.HaloVersionEnum.Halo2);
        /// <summary>
        /// The label passed here is "BSP Collision", while the field name and layout class are bsp
        /// and BSP. Only the label string is given to the TagBlock constructor.
        /// </summary>
        public core.TagInterface.TagBlock           bsp = new core.TagInterface.TagBlock("BSP Collision", SBSP.BSP.Layout, Map.HaloVersionEnum.Halo2);
        public core.TagInterface.Padding            temppadding1 = new core.TagInterface.Padding("TempPadding1", 4);
        /// <summary>
        /// vehicle_ceiling and vehicle_floor are two separate RealFloat fields with their own
        /// labels, and are added ceiling first. They sit between temppadding1 and temppadding2,
        /// each Padding of size 4.
        /// </summary>
        public core.TagInterface.RealFloat          vehicle_ceiling = new core.TagInterface.RealFloat("Vehicle Ceiling");
        public core.TagInterface.RealFloat          vehicle_floor = new core.TagInterface.RealFloat("Vehicle Floor");
        public core.TagInterface.Padding            temppadding2 = new core.TagInterface.Padding("TempPadding2", 4);
        /// <summary>
        /// This call uses the four-argument TagBlock overload with 8. Most blocks in SBSP use the
        /// three-argument overload, and the extra value is passed through without being used in
        /// this file.
        /// </summary>
        public core.TagInterface.TagBlock           leaf = new core.TagInterface.TagBlock("VBSP leaves", SBSP.Leaf.Layout, Map.HaloVersionEnum.Halo2, 8);
        /// <summary>
        /// The three world bounds are separate RealBounds fields, one per axis, declared and added
        /// in X, Y, Z order.
        /// </summary>
        public core.TagInterface.RealBounds         x_bounds = new core.TagInterface.RealBounds("World Bounds X");
        public core.TagInterface.RealBounds         y_bounds = new core.TagInterface.RealBounds("World Bounds Y");
        public core.TagInterface.RealBounds         z_bounds = new core.TagInterface.RealBounds("World Bounds Z");
        /// <summary>
        /// leaf_surface follows the three bounds rather than the leaf block itself. The Add
        /// sequence keeps this order, so leaf and leaf_surface are not adjacent entries.
        /// </summary>
        public core.TagInterface.TagBlock           leaf_surface = new core.TagInterface.TagBlock("VBSP leaf surfaces", SBSP.Leaf_Surface.Layout, Map.HaloVersionEnum.Halo2);
        public core.TagInterface.TagBlock           pvs = new core.TagInterface.TagBlock("PVS", SBSP.PVS.Layout, Map.HaloVersionEnum.Halo2);
        /// <summary>
        /// Each Portal element carries scalar fields followed by its own child block of
        /// Portal.Vertice elements. That gives a two-level layout under this single top-level
        /// field.
        /// </summary>
        public core.TagInterface.TagBlock           portals = new core.TagInterface.TagBlock("Portals", SBSP.Portal.Layout, Map.HaloVersionEnum.Halo2);
        /// <summary>
        /// The element is one labelled Padding of 24. No typed field is declared inside
        /// Unknown_Environment_Block.
        /// </summary>
        public core.TagInterface.TagBlock           unknown_environment_block = new core.TagInterface.TagBlock("unknown_environment_block", SBSP.Unknown_Environment_Block.Layout, Map.HaloVersionEnum.Halo2);
        /// <summary>
        /// temppadding3 is the first Padding in SBSP that passes only a size (24) with no label
        /// string.
        /// </summary>
        public core.TagInterface.Padding            temppadding3 = new core.TagInterface.Padding(24);
        /// <summary>
        /// The layout class here is Weather_Palette_Layout, so its shared instance is reached as
        /// SBSP.Weather_Palette_Layout.Layout.
        /// </summary>
        public core.TagInterface.TagBlock           weather_palette = new core.TagInterface.TagBlock("Weather Palette", SBSP.Weather_Palette_Layout.Layout, Map.HaloVersionEnum.Halo2);
        public core.TagInterface.TagBlock           weather_polyhedral = new core.TagInterface.TagBlock("Weather Polyhedral", SBSP.Weather_Polyhedral_Layout.Layout, Map.HaloVersionEnum.Halo2);
        /// <summary>
        /// The element layout Unknown_Block_1 is a single Padding(36). The long label string is
        /// only the display name passed to the TagBlock.
        /// </summary>
        public core.TagInterface.TagBlock           unknown_tag_block = new core.TagInterface.TagBlock("unknown tagblock, maybe portals but struct size was off by 2 bytes", SBSP.Unknown_Block_1.Layout, Map.HaloVersionEnum.Halo2);
        /// <summary>
        /// visual_clusters uses Cluster, the largest nested layout at 36 Add calls. Cluster
        /// includes a Raw_Tag_Block with its own header layout and four child blocks.
        /// </summary>
        public core.TagInterface.TagBlock           visual_clusters = new core.TagInterface.TagBlock("Visual Clusters/Meshes", SBSP.Cluster.Layout, Map.HaloVersionEnum.Halo2, 4);
        /// <summary>
        /// Each Visual_Shader element holds two TagReference fields and one child block before its
        /// trailing padding and byte.
        /// </summary>
        public core.TagInterface.TagBlock           visual_shaders = new core.TagInterface.TagBlock("Visual Shaders", SBSP.Visual_Shader.Layout, Map.HaloVersionEnum.Halo2, 4);
        /// <summary>
        /// The element layout is a single ShortInteger. The label's remark about its value is text
        /// only, and nothing here sets or checks it.
        /// </summary>
        public core.TagInterface.TagBlock           unknown_tag_block2 = new core.TagInterface.TagBlock("one short always nulled- unknown", SBSP.Unknown_Block_2.Layout, Map.HaloVersionEnum.Halo2, 4);
        public core.TagInterface.TagBlock           unknown_tag_block15 = new core.TagInterface.TagBlock("unknown15", SBSP.Unknown_Block_15.Layout, Map.HaloVersionEnum.Halo2);
        public core.TagInterface.Padding            temppadding4 = new core.TagInterface.Padding(8);
        /// <summary>
        /// unknown16 leads to the deepest nesting in SBSP. Unknown_Block_16 reaches down through
        /// Unknown_Block_16_Unknown_Block_9, then _5, then a further child layout.
        /// </summary>
        public core.TagInterface.TagBlock           unknown_tag_block16 = new core.TagInterface.TagBlock("unknown16", SBSP.Unknown_Block_16.Layout, Map.HaloVersionEnum.Halo2);
        public core.TagInterface.Padding            temppadding4x = new core.TagInterface.Padding(8);
        /// <summary>
        /// looping_sounds and sound_environments both begin each element with a String labelled
        /// "Name" and a size argument of 32, followed by TagReference fields.
        /// </summary>
        public core.TagInterface.TagBlock           looping_sounds = new core.TagInterface.TagBlock("Looping Sounds", SBSP.Looping_Sound.Layout, Map.HaloVersionEnum.Halo2);
        public core.TagInterface.TagBlock           sound_environments = new core.TagInterface.TagBlock("Sound Environments", SBSP.Sound_Environment.Layout, Map.HaloVersionEnum.Halo2);
        public core.TagInterface.Padding            temppadding44 = new core.TagInterface.Padding(8);
        /// <summary>
        /// The element layout Lens_Flare is one Padding(60) with no typed fields.
        /// </summary>
        public core.TagInterface.TagBlock           lens_flares = new core.TagInterface.TagBlock("Lens_Flares", SBSP.Lens_Flare.Layout, Map.HaloVersionEnum.Halo2);
        public core.TagInterface.TagBlock           unknown_tag_block12 = new core.TagInterface.TagBlock("unknown12", SBSP.Unknown_Tag_Block_12.Layout, Map.HaloVersionEnum.Halo2);
        public core.TagInterface.TagBlock           unknown_tag_block13 = new core.TagInterface.TagBlock("unknown13", SBSP.Unknown_Tag_Block_13.Layout, Map.HaloVersionEnum.Halo2);
        public core.TagInterface.TagBlock           unknown_tag_block14 = new core.TagInterface.TagBlock("unknown14", SBSP.Unknown_Tag_Block_14.Layout, Map.HaloVersionEnum.Halo2);
        /// <summary>
        /// temppadding444 has size 44. It separates the three unknown blocks above from the scenery
        /// palette.
        /// </summary>
        public core.TagInterface.Padding            temppadding444 = new core.TagInterface.Padding(44);
        /// <summary>
        /// The field is labelled "BSP Scenery Palette", but its element layout is the class named
        /// Scenery_Cluster, not a class named for a palette.
        /// </summary>
        public core.TagInterface.TagBlock           scenery_palette = new core.TagInterface.TagBlock("BSP Scenery Palette", SBSP.Scenery_Cluster.Layout, Map.HaloVersionEnum.Halo2);
        public core.TagInterface.TagBlock           scenery_placement = new core.TagInterface.TagBlock("BSP Scenery Placement", SBSP.Scenery_Placement.Layout, Map.HaloVersionEnum.Halo2);
        /// <summary>
        /// Both this block and unknown_tag_block3_duece pass Unknown_Block_3.Layout and the same
        /// trailing 4. Any change to Unknown_Block_3 therefore reshapes both blocks together.
        /// </summary>
        public core.TagInterface.TagBlock           unknown_tag_block3 = new core.TagInterface.TagBlock("Unknown_Block_3", SBSP.Unknown_Block_3.Layout, Map.HaloVersionEnum.Halo2, 4);
        public core.TagInterface.TagBlock           unknown_tag_block3_duece = new core.TagInterface.TagBlock("same structure format as unknown_tag_block_3", SBSP.Unknown_Block_3.Layout, Map.HaloVersionEnum.Halo2, 4);
        public core.TagInterface.TagBlock           unknown_tag_block9 = new core.TagInterface.TagBlock("unknown", SBSP.Unknown_Block_9.Layout, Map.HaloVersionEnum.Halo2, 4);
        /// <summary>
        /// With size 112, temppadding5 is the largest Padding in SBSP.
        /// </summary>
        public core.TagInterface.Padding            temppadding5 = new core.TagInterface.Padding(112);
        public core.TagInterface.TagBlock           unknown_tag_block4 = new core.TagInterface.TagBlock("unknown4", SBSP.Unknown_Block_4.Layout, Map.HaloVersionEnum.Halo2);
        public core.TagInterface.Padding            temppadding6 = new core.TagInterface.Padding(8);
        /// <summary>
        /// unknown_tag_block5 passes 16 as the fourth argument. Its element layout,
        /// Unknown_Block_5, holds one ByteInteger.
        /// </summary>
        public core.TagInterface.TagBlock           unknown_tag_block5 = new core.TagInterface.TagBlock("unknown5", SBSP.Unknown_Block_5.Layout, Map.HaloVersionEnum.Halo2, 16);
        public core.TagInterface.Padding            temppadding7 = new core.TagInterface.Padding(28);
        public core.TagInterface.TagBlock           unknown_tag_block10 = new core.TagInterface.TagBlock("unknown10", SBSP.Unknown_Block_10.Layout, Map.HaloVersionEnum.Halo2);
        public core.TagInterface.TagBlock           unknown_tag_block11 = new core.TagInterface.TagBlock("unknown11", SBSP.Unknown_Block_11.Layout, Map.HaloVersionEnum.Halo2);
        /// <summary>
        /// The SBSP_Water element wraps a Raw_Tag_Block tagged H2_sbsp_water between a TagReference
        /// and two paddings.
        /// </summary>
        public core.TagInterface.TagBlock           sbsp_water = new core.TagInterface.TagBlock("SBSP Water", SBSP.SBSP_Water.Layout, Map.HaloVersionEnum.Halo2);
        public core.TagInterface.TagBlock           unknown_tag_block6 = new core.TagInterface.TagBlock("unknown6", SBSP.Unknown_Block_6.Layout, Map.HaloVersionEnum.Halo2);
        /// <summary>
        /// unknown_tag_block7 and unknown_tag_block8 both use the four-argument overload with 4.
        /// </summary>
        public core.TagInterface.TagBlock           unknown_tag_block7 = new core.TagInterface.TagBlock("unknown7", SBSP.Unknown_Block_7.Layout, Map.HaloVersionEnum.Halo2, 4);
        public core.TagInterface.TagBlock           unknown_tag_block8 = new core.TagInterface.TagBlock("unknown8", SBSP.Unknown_Block_8.Layout, Map.HaloVersionEnum.Halo2, 4);
        /// <summary>
        /// This block's element layout mixes scalar fields with four child blocks. One of them
        /// holds a visual-mesh Raw_Tag_Block that has no header layout.
        /// </summary>
        public core.TagInterface.TagBlock           unknown_raw_tag_block = new core.TagInterface.TagBlock("unknown_raw_tag_block", SBSP.Unknown_Raw_Block.Layout, Map.HaloVersionEnum.Halo2, 4);

		/// <summary>
		/// Built once by the static initializer. Constructing it runs the instance field
		/// initializers above, and each first read of a nested class's Layout triggers that nested
		/// type's own static initialization. No instance field initializer in a class should read
		/// that class's own Layout, because during its static initializer that field is still null.
		/// The public fields are not readonly, so reassigning one later changes the field but not
		/// the object already passed to Add.
		/// </summary>
		public static readonly SBSP Layout = new SBSP();

        /// <summary>
        /// Element layout for collision_materials, with four entries. The two TagReference fields
        /// use the Halo2 overload like every TagReference in this file.
        /// </summary>
        public class Collision_Material : core.TagInterface.TagBlockLayout 
        { 
            public Collision_Material() 
            {
                Add(unused);
                Add(unknown);
                Add(moving_surface_index);
                Add(shader);
            }

            /// <summary>
            /// unused and shader are both TagReference fields. The unknown and moving_surface_index
            /// ShortInteger fields sit between them in both declaration and Add order.
            /// </summary>
            public core.TagInterface.TagReference       unused = new core.TagInterface.TagReference("unused", Map.HaloVersionEnum.Halo2);
            public core.TagInterface.ShortInteger     unknown = new core.TagInterface.ShortInteger("unknown");
            public core.TagInterface.ShortInteger     moving_surface_index = new core.TagInterface.ShortInteger("Moving Surface Index");
            public core.TagInterface.TagReference       shader = new core.TagInterface.TagReference("Shader", Map.HaloVersionEnum.Halo2);
            
            public static readonly Collision_Material Layout = new Collision_Material();
        }

        /// <summary>
        /// BSP holds only child blocks, eight of them, and no scalar fields. Its nested element
        /// layouts are also used by full path in Scenery_Cluster. A change to BSP3DNode, BSP_Plane,
        /// Leaf, BSP_2D_Reference, BSP_2D_Node, BSP_Surface, Edge or Vertice therefore alters both
        /// the top-level bsp block and each scenery palette element.
        /// </summary>
        public class BSP : core.TagInterface.TagBlockLayout 
        { 
            public BSP() 
            {
                // Scenery_Cluster's constructor adds its eight BSP blocks in this same order:
                // nodes, planes, leaves, 2D references, 2D nodes, surfaces, edges, vertices.
                Add(bsp_3d_nodes);
                Add(bsp_planes);
                Add(bsp_leaves);
                Add(bsp_2d_references);
                Add(bsp_2d_nodes);
                Add(bsp_surfaces);
                Add(bsp_edges);
                Add(bsp_vertices);
            }

            /// <summary>
            /// The fourth arguments here are 8, none, 16 (twice), none, 16, 8, none, 16 across the
            /// eight blocks; more precisely the sequence is 8, 16, 16, none, 16, 8, none, 16.
            /// Scenery_Cluster passes exactly the same values for its copies.
            /// </summary>
            public core.TagInterface.TagBlock           bsp_3d_nodes = new core.TagInterface.TagBlock("BSP_3D_Nodes", SBSP.BSP.BSP3DNode.Layout, Map.HaloVersionEnum.Halo2, 8);
            public core.TagInterface.TagBlock           bsp_planes = new core.TagInterface.TagBlock("BSP_Planes", SBSP.BSP.BSP_Plane.Layout, Map.HaloVersionEnum.Halo2, 16);
            /// <summary>
            /// The field refers to SBSP.BSP.Leaf, the three-field class below, not the top-level
            /// SBSP.Leaf. Inside BSP, an unqualified Leaf would also resolve to this nested one,
            /// because it is the nearer enclosing scope.
            /// </summary>
            public core.TagInterface.TagBlock           bsp_leaves = new core.TagInterface.TagBlock("BSP_Leaves", SBSP.BSP.Leaf.Layout, Map.HaloVersionEnum.Halo2, 16);
            public core.TagInterface.TagBlock           bsp_2d_references = new core.TagInterface.TagBlock("BSP_2D_References", SBSP.BSP.BSP_2D_Reference.Layout, Map.HaloVersionEnum.Halo2);
            public core.TagInterface.TagBlock           bsp_2d_nodes = new core.TagInterface.TagBlock("BSP_2D_Nodes", SBSP.BSP.BSP_2D_Node.Layout, Map.HaloVersionEnum.Halo2, 16);
            public core.TagInterface.TagBlock           bsp_surfaces = new core.TagInterface.TagBlock("BSP_Surfaces", SBSP.BSP.BSP_Surface.Layout, Map.HaloVersionEnum.Halo2, 8);
            public core.TagInterface.TagBlock           bsp_edges = new core.TagInterface.TagBlock("BSP_Edges", SBSP.BSP.Edge.Layout, Map.HaloVersionEnum.Halo2);
            public core.TagInterface.TagBlock           bsp_vertices = new core.TagInterface.TagBlock("BSP_Vertices", SBSP.BSP.Vertice.Layout, Map.HaloVersionEnum.Halo2, 16);
            
            /// <summary>
            /// BSP.Layout is read by SBSP's bsp field. Its instance field initializers in turn read
            /// the Layout of each nested class below, so those types are initialized first.
            /// </summary>
            public static readonly BSP Layout = new BSP();

            /// <summary>
            /// A node element of five entries that alternates ShortInteger and ByteInteger:
            /// plane_index, backchild, unknown1, frontchild, unknown2. The labels name a plane
            /// index and back and front children, but nothing in this code resolves those values.
            /// </summary>
            public class BSP3DNode : core.TagInterface.TagBlockLayout 
            { 
                public BSP3DNode() 
                {
                    Add(plane_index);
                    Add(backchild);
                    Add(unknown1);
                    Add(frontchild);
                    Add(unknown2);
                }

                public core.TagInterface.ShortInteger       plane_index = new core.TagInterface.ShortInteger("BSP_Plane Index");
                public core.TagInterface.ShortInteger       backchild = new core.TagInterface.ShortInteger("Back Child");
                /// <summary>
                /// unknown1 is a ByteInteger placed between the two child fields, and unknown2
                /// follows frontchild. Moving either Add call changes their position in the list
                /// given to the base layout.
                /// </summary>
                public core.TagInterface.ByteInteger        unknown1 = new core.TagInterface.ByteInteger("Unknown 1");
                public core.TagInterface.ShortInteger       frontchild = new core.TagInterface.ShortInteger("Front Child");
                public core.TagInterface.ByteInteger        unknown2 = new core.TagInterface.ByteInteger("Unknown 2");
                
                public static readonly BSP3DNode Layout = new BSP3DNode();
            }

            /// <summary>
            /// Each plane element is a single RealPlane3D. Weather_Polyhedral_Vertice uses the same
            /// field type.
            /// </summary>
            public class BSP_Plane : core.TagInterface.TagBlockLayout 
            { 
                public BSP_Plane() 
                {
                    Add(plane);
                }

                public core.TagInterface.RealPlane3D        plane = new core.TagInterface.RealPlane3D("BSP_Plane");

                
                public static readonly BSP_Plane Layout = new BSP_Plane();
            }

            /// <summary>
            /// Flags is declared with BitmaskTypeEnum.Byte, followed by a ByteInteger count and a
            /// ShortInteger start index. Per their labels, these two refer to BSP_2D_Reference
            /// elements.
            /// </summary>
            public class Leaf : core.TagInterface.TagBlockLayout 
            { 
                public Leaf() 
                {
                    Add(flags);
                    Add(bsp2drefcount);
                    Add(bsp2drefindex);
                }

                /// <summary>
                /// The Flags bitmask type is set to Byte here and in BSP_Surface. No flag names are
                /// given in this file.
                /// </summary>
                public core.TagInterface.Flags              flags = new core.TagInterface.Flags("Flags", core.TagInterface.Flags.BitmaskTypeEnum.Byte);
                public core.TagInterface.ByteInteger        bsp2drefcount = new core.TagInterface.ByteInteger("BSP_2D_Reference Count");
                public core.TagInterface.ShortInteger       bsp2drefindex = new core.TagInterface.ShortInteger("BSP_2D_Reference Start Index");
                
                public static readonly Leaf Layout = new Leaf();
            }

            /// <summary>
            /// Two ShortInteger fields per element, labelled as a plane index and a 2D node index.
            /// </summary>
            public class BSP_2D_Reference : core.TagInterface.TagBlockLayout 
            { 
                public BSP_2D_Reference() 
                {
                    Add(plane_index);
                    Add(bsp_2d_node_index);
                }

                public core.TagInterface.ShortInteger       plane_index = new core.TagInterface.ShortInteger("BSP_Plane Index");
                public core.TagInterface.ShortInteger       bsp_2d_node_index = new core.TagInterface.ShortInteger("BSP_2D_Node Index");
                
                public static readonly BSP_2D_Reference Layout = new BSP_2D_Reference();
            }

            /// <summary>
            /// A RealPlane2D followed by left and right child ShortInteger fields. The field name
            /// plane is the same as in BSP_Plane, but the type is the 2D variant.
            /// </summary>
            public class BSP_2D_Node : core.TagInterface.TagBlockLayout 
            { 
                public BSP_2D_Node() 
                {
                    Add(plane);
                    Add(leftchild);
                    Add(rightchild);
                }

                public core.TagInterface.RealPlane2D        plane = new core.TagInterface.RealPlane2D("Plane");
                public core.TagInterface.ShortInteger       leftchild = new core.TagInterface.ShortInteger("Left Child");
                public core.TagInterface.ShortInteger       rightchild = new core.TagInterface.ShortInteger("Right Child");
                
                public static readonly BSP_2D_Node Layout = new BSP_2D_Node();
            }

            /// <summary>
            /// Five entries per surface. Two ShortInteger fields, then a byte-typed Flags and a
            /// ByteInteger, then a ShortInteger labelled as a collision material index.
            /// </summary>
            public class BSP_Surface : core.TagInterface.TagBlockLayout 
            { 
                public BSP_Surface() 
                {
                    Add(plane_index);
                    Add(first_edge);
                    Add(flags);
                    Add(breakablesurface_index);
                    Add(collision_material_index);
                }

                public core.TagInterface.ShortInteger       plane_index = new core.TagInterface.ShortInteger("Plane Index");
                public core.TagInterface.ShortInteger       first_edge = new core.TagInterface.ShortInteger("First Edge");
                /// <summary>
                /// flags and breakablesurface_index are the two byte-typed entries, placed between
                /// first_edge and collision_material_index.
                /// </summary>
                public core.TagInterface.Flags              flags = new core.TagInterface.Flags("Flags", core.TagInterface.Flags.BitmaskTypeEnum.Byte);
                public core.TagInterface.ByteInteger        breakablesurface_index = new core.TagInterface.ByteInteger("Breakable Surface Index");
                public core.TagInterface.ShortInteger       collision_material_index = new core.TagInterface.ShortInteger("Collision Material Index");
                
                public static readonly BSP_Surface Layout = new BSP_Surface();
            }

            /// <summary>
            /// Six ShortInteger fields. Their PascalCase names differ from the lower-case names
            /// used elsewhere, but names play no part in the Add sequence.
            /// </summary>
            public class Edge : core.TagInterface.TagBlockLayout 
            { 
                public Edge() 
                {
                    Add(StartVertex);
                    Add(EndVertex);
                    Add(ForwardEdge);
                    Add(ReverseEdge);
                    Add(LeftSurface);
                    Add(RightSurface);
                }

                public core.TagInterface.ShortInteger       StartVertex = new core.TagInterface.ShortInteger("Start Vertex");
                public core.TagInterface.ShortInteger       EndVertex = new core.TagInterface.ShortInteger("End Vertex");
                public core.TagInterface.ShortInteger       ForwardEdge = new core.TagInterface.ShortInteger("Forward Edge");
                public core.TagInterface.ShortInteger       ReverseEdge = new core.TagInterface.ShortInteger("Reverse Edge");
                public core.TagInterface.ShortInteger       LeftSurface = new core.TagInterface.ShortInteger("Left Surface");
                public core.TagInterface.ShortInteger       RightSurface = new core.TagInterface.ShortInteger("Right Surface");
                
                public static readonly Edge Layout = new Edge();
            }

            /// <summary>
            /// A RealPoint3D plus a LongInteger labelled "First Edge". BSP_Surface declares its own
            /// first_edge as a ShortInteger.
            /// </summary>
            public class Vertice : core.TagInterface.TagBlockLayout 
            { 
                public Vertice() 
                {
                    Add(vertice);
                    Add(firstedge);
                }

                public core.TagInterface.RealPoint3D        vertice = new core.TagInterface.RealPoint3D("Vertice");
                public core.TagInterface.LongInteger        firstedge = new core.TagInterface.LongInteger("First Edge");
                
                public static readonly Vertice Layout = new Vertice();
            }
        }

        /// <summary>
        /// Element layout for the top-level leaf block: four ShortInteger fields labelled as a
        /// cluster index, a leaf surface start, a count and a final field. This is a different
        /// class from SBSP.BSP.Leaf, which has three fields of other types.
        /// </summary>
        public class Leaf : core.TagInterface.TagBlockLayout 
        { 
            public Leaf() 
            {
                Add(cluster);
                Add(leaf_surface_start);
                Add(leaf_surface_count);
                Add(unused);
            }

            public core.TagInterface.ShortInteger       cluster = new core.TagInterface.ShortInteger("Cluster Index");
            public core.TagInterface.ShortInteger       leaf_surface_start = new core.TagInterface.ShortInteger("leaf surface start in index");
            public core.TagInterface.ShortInteger       leaf_surface_count = new core.TagInterface.ShortInteger("leaf surface count");
            public core.TagInterface.ShortInteger       unused = new core.TagInterface.ShortInteger("unused in my notes");
            
            public static readonly Leaf Layout = new Leaf();
        }

        /// <summary>
        /// Four ShortInteger fields. Their labels describe cluster face values and a 3D node
        /// reference, and none of them is resolved here.
        /// </summary>
        public class Leaf_Surface : core.TagInterface.TagBlockLayout 
        { 
            public Leaf_Surface() 
            {
                Add(cluster_face_3X);
                Add(cluster_face);
                Add(node);
                Add(unused);
            }

            public core.TagInterface.ShortInteger       cluster_face_3X = new core.TagInterface.ShortInteger("cluster face x 3");
            public core.TagInterface.ShortInteger       cluster_face = new core.TagInterface.ShortInteger("cluster face");
            public core.TagInterface.ShortInteger       node = new core.TagInterface.ShortInteger("bsp3dnode refrence");
            public core.TagInterface.ShortInteger       unused = new core.TagInterface.ShortInteger("unused in my notes");
            
            public static readonly Leaf_Surface Layout = new Leaf_Surface();
        }

        /// <summary>
        /// Each PVS element is a single ByteInteger labelled "PVS Chunk".
        /// </summary>
        public class PVS : core.TagInterface.TagBlockLayout 
        { 
            public PVS() 
            {
                Add(PVS_Chunk);
            }

            public core.TagInterface.ByteInteger        PVS_Chunk = new core.TagInterface.ByteInteger("PVS Chunk");
            
            public static readonly PVS Layout = new PVS();
        }

        /// <summary>
        /// A portal element adds its scalar fields first and its child block last: two cluster
        /// shorts, a plane index short, a zero-labelled short, a RealPoint3D centre, a RealFloat
        /// radius, a LongInteger, then Portal_Vertices.
        /// </summary>
        public class Portal : core.TagInterface.TagBlockLayout 
        { 
            public Portal() 
            {
                Add(Front_Cluster);
                Add(Back_Cluster);
                Add(Plane);
                Add(unused_zeros1);
                Add(vertice);
                Add(radius);
                Add(unused_zeros2);
                Add(portal_vertices);
            }

            public core.TagInterface.ShortInteger       Front_Cluster = new core.TagInterface.ShortInteger("Front Cluster");
            public core.TagInterface.ShortInteger       Back_Cluster = new core.TagInterface.ShortInteger("Back Cluster");
            public core.TagInterface.ShortInteger       Plane = new core.TagInterface.ShortInteger("Plane index number");
            public core.TagInterface.ShortInteger       unused_zeros1 = new core.TagInterface.ShortInteger("unused zeros1 in my notes");
            public core.TagInterface.RealPoint3D        vertice = new core.TagInterface.RealPoint3D("center of portal bounding sphere");
            public core.TagInterface.RealFloat          radius = new core.TagInterface.RealFloat("portal bounding sphere radius");
            public core.TagInterface.LongInteger        unused_zeros2 = new core.TagInterface.LongInteger("unused zeros2 in my notes");
            /// <summary>
            /// Refers to SBSP.Portal.Vertice, the one-field class below. It is distinct from
            /// SBSP.BSP.Vertice, which also carries a LongInteger.
            /// </summary>
            public core.TagInterface.TagBlock           portal_vertices = new core.TagInterface.TagBlock("Portal_Vertices", SBSP.Portal.Vertice.Layout, Map.HaloVersionEnum.Halo2);
            
            public static readonly Portal Layout = new Portal();

            /// <summary>
            /// Holds only a RealPoint3D per element. Inside Portal, the name Vertice resolves to
            /// this class, not to BSP.Vertice.
            /// </summary>
            public class Vertice : core.TagInterface.TagBlockLayout 
            { 
                public Vertice() 
                {
                    Add(vertice);
                }

                public core.TagInterface.RealPoint3D        vertice = new core.TagInterface.RealPoint3D("Vertice");
                
                public static readonly Vertice Layout = new Vertice();
            }
        }

        /// <summary>
        /// One labelled Padding of size 24 per element, the same size as the unlabelled
        /// Unknown_Block_15 and both unknown_Tag_Block classes under Unknown_Raw_Block.
        /// </summary>
        public class Unknown_Environment_Block : core.TagInterface.TagBlockLayout 
        { 
            public Unknown_Environment_Block() 
            {
                Add(unknown);
            }

            public core.TagInterface.Padding            unknown = new core.TagInterface.Padding("unknown", 24);
            
            public static readonly Unknown_Environment_Block Layout = new Unknown_Environment_Block();
        }

        /// <summary>
        /// Five entries: a String labelled "Type?" with 32, the weather TagReference, Padding 36,
        /// the wind TagReference, and Padding 52. The two paddings add up to 88 and both carry the
        /// label "unknown".
        /// </summary>
        public class Weather_Palette_Layout : core.TagInterface.TagBlockLayout 
        { 
            public Weather_Palette_Layout() 
            {
                Add(type);
                Add(weather);
                Add(unknown);
                Add(wind);
                Add(unknown2);
            }

            public core.TagInterface.String             type = new core.TagInterface.String("Type?", 32);
            public core.TagInterface.TagReference       weather = new core.TagInterface.TagReference("Weather", Map.HaloVersionEnum.Halo2);
            public core.TagInterface.Padding            unknown = new core.TagInterface.Padding("unknown", 36);
            public core.TagInterface.TagReference       wind = new core.TagInterface.TagReference("Wind", Map.HaloVersionEnum.Halo2);
            public core.TagInterface.Padding            unknown2 = new core.TagInterface.Padding("unknown", 52);
            
            public static readonly Weather_Palette_Layout Layout = new Weather_Palette_Layout();
        }

        /// <summary>
        /// A RealPoint3D position, a RealFloat radius, then a child block whose elements each hold
        /// one RealPlane3D.
        /// </summary>
        public class Weather_Polyhedral_Layout : core.TagInterface.TagBlockLayout 
        { 
            public Weather_Polyhedral_Layout() 
            {
                Add(position);
                Add(radius);
                Add(vertices);
            }

            public core.TagInterface.RealPoint3D        position = new core.TagInterface.RealPoint3D("Position");
            public core.TagInterface.RealFloat          radius = new core.TagInterface.RealFloat("Radius");
            /// <summary>
            /// The full path through Weather_Polyhedral_Layout is needed because the element class
            /// is nested inside it.
            /// </summary>
            public core.TagInterface.TagBlock           vertices = new core.TagInterface.TagBlock("Weather_Polyhedral_Vertices", SBSP.Weather_Polyhedral_Layout.Weather_Polyhedral_Vertice.Layout, Map.HaloVersionEnum.Halo2);
            
            public static readonly Weather_Polyhedral_Layout Layout = new Weather_Polyhedral_Layout();

            public class Weather_Polyhedral_Vertice : core.TagInterface.TagBlockLayout 
            { 
                public Weather_Polyhedral_Vertice() 
                {
                    Add(plane);
                }

                /// <summary>
                /// The field is a RealPlane3D even though its label is "Position" and its class is
                /// named for a vertex.
                /// </summary>
                public core.TagInterface.RealPlane3D        plane = new core.TagInterface.RealPlane3D("Position");

                
                public static readonly Weather_Polyhedral_Vertice Layout = new Weather_Polyhedral_Vertice();
            }
        }

        /// <summary>
        /// Element layout for unknown_tag_block: one labelled Padding(36) and nothing else.
        /// </summary>
        public class Unknown_Block_1 : core.TagInterface.TagBlockLayout 
        { 
            public Unknown_Block_1() 
            {
                Add(unknown);
            }

            public core.TagInterface.Padding            unknown = new core.TagInterface.Padding("unknown", 36);
            
            public static readonly Unknown_Block_1 Layout = new Unknown_Block_1();
        }

        /// <summary>
        /// Element layout for visual_clusters, with 36 Add calls: 18 ShortInteger, 4 ByteInteger, 4
        /// Padding, 4 TagBlock, 3 RealBounds, one RealFloat, one LongInteger and one Raw_Tag_Block.
        /// The first nine entries, Vert_count through Tri_count3, match Scenery_Cluster's first
        /// nine in type, label and order. The two layouts diverge from temppadding2 on.
        /// </summary>
        public class Cluster : core.TagInterface.TagBlockLayout 
        { 
            public Cluster() 
            {
                Add(Vert_count);
                Add(Tri_count);
                Add(Sub_Cluster_count);
                Add(Tri_count2);
                Add(unknown1);
                Add(unused_zeros1);
                Add(Vert_count2);
                Add(temppadding1);
                Add(Tri_count3);
                Add(temppadding2);
                Add(Sub_Parts_count);
                Add(unknown2);
                Add(rawdata);
                Add(temppadding3);
                Add(model_bounds_x);
                Add(model_bounds_y);
                Add(model_bounds_z);
                Add(unknown4);
                Add(unknown5);
                Add(sky_index);
                Add(unknown6);
                Add(unknown7);
                Add(unknown8);
                Add(unknown9);
                Add(weather_index);
                Add(unknown11);
                Add(unknown12);
                Add(unknown13);
                Add(unknown14);
                Add(unused);
                Add(predicted_resources);
                Add(portals);
                Add(unknown15);
                Add(unknown_tagblock_1);
                Add(bvh_padding);
                Add(bvh);
            }

            public core.TagInterface.ShortInteger       Vert_count = new core.TagInterface.ShortInteger("Vertex Count");
            public core.TagInterface.ShortInteger       Tri_count = new core.TagInterface.ShortInteger("Triangle Count");
            public core.TagInterface.ShortInteger       Sub_Cluster_count = new core.TagInterface.ShortInteger("Sub-Cluster Count");
            /// <summary>
            /// Tri_count2, Vert_count2 and Tri_count3 are separate ShortInteger fields. The "equal
            /// to or a bit less than" relation in their labels is not computed or enforced by this
            /// layout.
            /// </summary>
            public core.TagInterface.ShortInteger       Tri_count2 = new core.TagInterface.ShortInteger("equal to or a bit less than Triangle count");
            public core.TagInterface.ShortInteger       unknown1 = new core.TagInterface.ShortInteger("unknown1");
            public core.TagInterface.ShortInteger       unused_zeros1 = new core.TagInterface.ShortInteger("unused zeros1 in my notes");
            public core.TagInterface.ShortInteger       Vert_count2 = new core.TagInterface.ShortInteger("equal to or a bit less than Vertex Count");
            public core.TagInterface.Padding            temppadding1 = new core.TagInterface.Padding("TempPadding1", 4);
            public core.TagInterface.ShortInteger       Tri_count3 = new core.TagInterface.ShortInteger("equal to or a bit less than Triangle count");
            /// <summary>
            /// Cluster's temppadding2 has size 16, while Scenery_Cluster's field of the same name
            /// has size 4. This is where the two layouts first differ.
            /// </summary>
            public core.TagInterface.Padding            temppadding2 = new core.TagInterface.Padding("TempPadding2 unknowns", 16);
            public core.TagInterface.ShortInteger       Sub_Parts_count = new core.TagInterface.ShortInteger("number of subparts that make up the subclusters");
            public core.TagInterface.ShortInteger       unknown2 = new core.TagInterface.ShortInteger("unknown2");
            /// <summary>
            /// Raw_Tag_Block uses RawDataTypes.H2_sbsp_visualmesh with
            /// Cluster.SBSP_Visual_Raw_Header.Layout. Scenery_Cluster passes the same data type but
            /// its own header class.
            /// </summary>
            public core.TagInterface.Raw_Tag_Block      rawdata = new core.TagInterface.Raw_Tag_Block("Raw Data", Map.HaloVersionEnum.Halo2, core.TagInterface.Data.RawDataTypes.H2_sbsp_visualmesh, SBSP.Cluster.SBSP_Visual_Raw_Header.Layout);
            public core.TagInterface.Padding            temppadding3 = new core.TagInterface.Padding(8);
            public core.TagInterface.RealBounds         model_bounds_x = new core.TagInterface.RealBounds("model_bounds_x");
            public core.TagInterface.RealBounds         model_bounds_y = new core.TagInterface.RealBounds("model_bounds_y");
            public core.TagInterface.RealBounds         model_bounds_z = new core.TagInterface.RealBounds("model_bounds_z");
            public core.TagInterface.ByteInteger        unknown4 = new core.TagInterface.ByteInteger("unknown4");
            public core.TagInterface.ByteInteger        unknown5 = new core.TagInterface.ByteInteger("unknown5");
            /// <summary>
            /// sky_index is the third of four consecutive ByteInteger fields, between unknown5 and
            /// unknown6.
            /// </summary>
            public core.TagInterface.ByteInteger        sky_index = new core.TagInterface.ByteInteger("Sky Index");
            public core.TagInterface.ByteInteger        unknown6 = new core.TagInterface.ByteInteger("unknown6");
            public core.TagInterface.ShortInteger       unknown7 = new core.TagInterface.ShortInteger("unknown7");
            public core.TagInterface.ShortInteger       unknown8 = new core.TagInterface.ShortInteger("unknown8");
            public core.TagInterface.ShortInteger       unknown9 = new core.TagInterface.ShortInteger("unknown9");
            /// <summary>
            /// weather_index is a ShortInteger placed among eight consecutive ShortInteger fields,
            /// unknown7 through unknown14.
            /// </summary>
            public core.TagInterface.ShortInteger       weather_index = new core.TagInterface.ShortInteger("Weather Index");
            public core.TagInterface.ShortInteger       unknown11 = new core.TagInterface.ShortInteger("unknown11");
            public core.TagInterface.ShortInteger       unknown12 = new core.TagInterface.ShortInteger("unknown12");
            public core.TagInterface.ShortInteger       unknown13 = new core.TagInterface.ShortInteger("unknown13");
            public core.TagInterface.ShortInteger       unknown14 = new core.TagInterface.ShortInteger("unknown14");
            public core.TagInterface.LongInteger        unused = new core.TagInterface.LongInteger("unused?");
            /// <summary>
            /// predicted_resources, portals, unknown_tagblock_1 and bvh all use the four-argument
            /// overload. The first three pass 4 and bvh passes 16.
            /// </summary>
            public core.TagInterface.TagBlock           predicted_resources = new core.TagInterface.TagBlock("Predicted Resources", SBSP.Cluster.Predicted_Resource.Layout, Map.HaloVersionEnum.Halo2, 4);
            public core.TagInterface.TagBlock           portals = new core.TagInterface.TagBlock("Cluster Portals", SBSP.Cluster.Cluster_Portal.Layout, Map.HaloVersionEnum.Halo2, 4);
            public core.TagInterface.RealFloat          unknown15 = new core.TagInterface.RealFloat("unknown15");
            public core.TagInterface.TagBlock           unknown_tagblock_1 = new core.TagInterface.TagBlock("unknown tagblock", SBSP.Cluster.Cluster_Unknown_1.Layout, Map.HaloVersionEnum.Halo2, 4);
            /// <summary>
            /// bvh_padding, size 8, separates unknown_tagblock_1 from bvh. It is the last of
            /// Cluster's four paddings, whose sizes 4, 16, 8 and 8 add up to 36.
            /// </summary>
            public core.TagInterface.Padding            bvh_padding = new core.TagInterface.Padding(8);
            /// <summary>
            /// Refers to SBSP.Cluster.BVH, not core.TagInterface.Raw_Tag_Block.BVH, which the raw
            /// header uses. Scenery_Cluster_Unknown1 also passes this same Cluster.BVH.Layout, but
            /// without the 16.
            /// </summary>
            public core.TagInterface.TagBlock           bvh = new core.TagInterface.TagBlock("BVH", SBSP.Cluster.BVH.Layout, Map.HaloVersionEnum.Halo2, 16);
            
            /// <summary>
            /// Static initialization of Cluster runs the instance initializers above. These read
            /// Predicted_Resource, Cluster_Portal, Cluster_Unknown_1, BVH and
            /// SBSP_Visual_Raw_Header Layout values, so each of those types is initialized first.
            /// </summary>
            public static readonly Cluster Layout = new Cluster();

            /// <summary>
            /// Two ShortInteger fields and a TagIdent per element. Scenery_Cluster declares a
            /// separate class with identical fields, so editing one does not change the other.
            /// </summary>
            public class Predicted_Resource : core.TagInterface.TagBlockLayout 
            { 
                public Predicted_Resource() 
                {
                    Add(unknown1);
                    Add(unknown2);
                    Add(tagident);
                }

                public core.TagInterface.ShortInteger       unknown1 = new core.TagInterface.ShortInteger("unknown1");
                public core.TagInterface.ShortInteger       unknown2 = new core.TagInterface.ShortInteger("unknown2");
                public core.TagInterface.TagIdent           tagident = new core.TagInterface.TagIdent("Tag Ident");
                
                public static readonly Predicted_Resource Layout = new Predicted_Resource();
            }

            /// <summary>
            /// One ShortInteger per element, labelled "portal". Nothing in this code resolves it
            /// against the top-level portals block.
            /// </summary>
            public class Cluster_Portal : core.TagInterface.TagBlockLayout 
            { 
                public Cluster_Portal() 
                {
                    Add(portal);
                }

                public core.TagInterface.ShortInteger       portal = new core.TagInterface.ShortInteger("portal");
                
                public static readonly Cluster_Portal Layout = new Cluster_Portal();
            }

            public class Cluster_Unknown_1 : core.TagInterface.TagBlockLayout 
            { 
                public Cluster_Unknown_1() 
                {
                    Add(unk1);
                }

                public core.TagInterface.ShortInteger       unk1 = new core.TagInterface.ShortInteger("unknown");
                
                public static readonly Cluster_Unknown_1 Layout = new Cluster_Unknown_1();
            }

            /// <summary>
            /// One ByteInteger per element. Two blocks pass this layout: Cluster.bvh and
            /// Scenery_Cluster_Unknown1.bvh.
            /// </summary>
            public class BVH : core.TagInterface.TagBlockLayout 
            { 
                public BVH() 
                {
                    Add(unk1);
                }

                public core.TagInterface.ByteInteger        unk1 = new core.TagInterface.ByteInteger("unknown");
                
                public static readonly BVH Layout = new BVH();
            }

            /// <summary>
            /// Header layout given to Cluster's Raw_Tag_Block. It holds six TagBlocks whose element
            /// layouts all live in core.TagInterface.Raw_Tag_Block, plus two paddings. The Add
            /// order differs from the declaration order: padding1 is declared after vertices but
            /// added third, between sub_cluster_data and indices, and padding2 is added last.
            /// Reordering the declarations alone changes nothing about that sequence.
            /// </summary>
            public class SBSP_Visual_Raw_Header : core.TagInterface.TagBlockLayout 
            { 
                public SBSP_Visual_Raw_Header() 
                {
                    Add(sub_clusters);
                    Add(sub_cluster_data);
                    // padding1 (size 16) is placed in the Add list between the sub-cluster blocks
                    // and indices, even though its field is declared further down.
                    Add(padding1);
                    Add(indices);
                    Add(bvh);
                    Add(mesh_bvh_order);
                    Add(vertices);
                    Add(padding2);
                }

                public core.TagInterface.TagBlock           sub_clusters = new core.TagInterface.TagBlock("Sub-Clusters", core.TagInterface.Raw_Tag_Block.Sub_Cluster.Layout, Map.HaloVersionEnum.Halo2);
                public core.TagInterface.TagBlock           sub_cluster_data = new core.TagInterface.TagBlock("Sub-Clusters Data", core.TagInterface.Raw_Tag_Block.Sub_Cluster_Data.Layout, Map.HaloVersionEnum.Halo2);
                public core.TagInterface.TagBlock           indices = new core.TagInterface.TagBlock("Indices", core.TagInterface.Raw_Tag_Block.Indice.Layout, Map.HaloVersionEnum.Halo2);
                /// <summary>
                /// Fully qualified as core.TagInterface.Raw_Tag_Block.BVH. Inside Cluster, an
                /// unqualified BVH would resolve to SBSP.Cluster.BVH instead.
                /// </summary>
                public core.TagInterface.TagBlock           bvh = new core.TagInterface.TagBlock("BVH", core.TagInterface.Raw_Tag_Block.BVH.Layout, Map.HaloVersionEnum.Halo2);
                public core.TagInterface.TagBlock           mesh_bvh_order = new core.TagInterface.TagBlock("Mesh BVH Order", core.TagInterface.Raw_Tag_Block.Mesh_BVH_Order.Layout, Map.HaloVersionEnum.Halo2);
                /// <summary>
                /// The field is named vertices but labelled "Vertex Declaration", and it uses
                /// Raw_Tag_Block.Vertex_Declaration for its elements.
                /// </summary>
                public core.TagInterface.TagBlock           vertices = new core.TagInterface.TagBlock("Vertex Declaration", core.TagInterface.Raw_Tag_Block.Vertex_Declaration.Layout, Map.HaloVersionEnum.Halo2);
                public core.TagInterface.Padding            padding1 = new core.TagInterface.Padding(16);
                public core.TagInterface.Padding            padding2 = new core.TagInterface.Padding(4);
                
                public static readonly SBSP_Visual_Raw_Header Layout = new SBSP_Visual_Raw_Header();
            }
        }

        /// <summary>
        /// Six entries: two TagReference fields, a child block, Padding 4, a ByteInteger, and a
        /// Padding of size 3 stored in a field named unknown2.
        /// </summary>
        public class Visual_Shader : core.TagInterface.TagBlockLayout 
        { 
            public Visual_Shader() 
            {
                Add(unused);
                Add(shader);
                Add(unknown_visual_shader_block);
                Add(padding);
                Add(unknown1);
                Add(unknown2);
            }

            public core.TagInterface.TagReference       unused = new core.TagInterface.TagReference("unused", Map.HaloVersionEnum.Halo2);
            public core.TagInterface.TagReference       shader = new core.TagInterface.TagReference("Shader", Map.HaloVersionEnum.Halo2);
            /// <summary>
            /// Element layout Unknown_Visual_Shader_Block is a single Padding(8).
            /// </summary>
            public core.TagInterface.TagBlock           unknown_visual_shader_block = new core.TagInterface.TagBlock("Unknown_Visual_Shader_Block", SBSP.Visual_Shader.Unknown_Visual_Shader_Block.Layout, Map.HaloVersionEnum.Halo2);
            public core.TagInterface.Padding            padding = new core.TagInterface.Padding(4);
            public core.TagInterface.ByteInteger        unknown1 = new core.TagInterface.ByteInteger("unknown");
            public core.TagInterface.Padding            unknown2 = new core.TagInterface.Padding(3);
            
            public static readonly Visual_Shader Layout = new Visual_Shader();

            public class Unknown_Visual_Shader_Block : core.TagInterface.TagBlockLayout 
            { 
                public Unknown_Visual_Shader_Block() 
                {
                    Add(padding1);
                }

                public core.TagInterface.Padding            padding1 = new core.TagInterface.Padding(8);
                
                public static readonly Unknown_Visual_Shader_Block Layout = new Unknown_Visual_Shader_Block();
            }
        }

        /// <summary>
        /// One ShortInteger per element. SBSP passes this layout with the trailing 4.
        /// </summary>
        public class Unknown_Block_2 : core.TagInterface.TagBlockLayout 
        { 
            public Unknown_Block_2() 
            {
                Add(unknown);
            }

            public core.TagInterface.ShortInteger       unknown = new core.TagInterface.ShortInteger("unknown");
            
            public static readonly Unknown_Block_2 Layout = new Unknown_Block_2();
        }

        /// <summary>
        /// One unlabelled Padding(24) per element.
        /// </summary>
        public class Unknown_Block_15 : core.TagInterface.TagBlockLayout 
        { 
            public Unknown_Block_15() 
            {
                Add(padding1);
            }

            public core.TagInterface.Padding            padding1 = new core.TagInterface.Padding(24);
            
            public static readonly Unknown_Block_15 Layout = new Unknown_Block_15();
        }

        /// <summary>
        /// Nine child blocks, with two paddings splitting them into groups: four blocks, Padding 8,
        /// four blocks, Padding 36, then the last block. Each child block refers to its own nested
        /// class, named by the same number as the field suffix.
        /// </summary>
        public class Unknown_Block_16 : core.TagInterface.TagBlockLayout 
        { 
            public Unknown_Block_16() 
            {
                Add(unknown_1);
                Add(unknown_2);
                Add(unknown_3);
                Add(unknown_4);
                Add(padding1);
                Add(unknown_5);
                Add(unknown_6);
                Add(unknown_7);
                Add(unknown_8);
                Add(padding2);
                Add(unknown_9);
            }

            public core.TagInterface.TagBlock           unknown_1 = new core.TagInterface.TagBlock("Unknown_Block_16_Unknown_Block_1", SBSP.Unknown_Block_16.Unknown_Block_16_Unknown_Block_1.Layout, Map.HaloVersionEnum.Halo2);
            public core.TagInterface.TagBlock           unknown_2 = new core.TagInterface.TagBlock("Unknown_Block_16_Unknown_Block_2", SBSP.Unknown_Block_16.Unknown_Block_16_Unknown_Block_2.Layout, Map.HaloVersionEnum.Halo2);
            public core.TagInterface.TagBlock           unknown_3 = new core.TagInterface.TagBlock("Unknown_Block_16_Unknown_Block_3", SBSP.Unknown_Block_16.Unknown_Block_16_Unknown_Block_3.Layout, Map.HaloVersionEnum.Halo2);
            public core.TagInterface.TagBlock           unknown_4 = new core.TagInterface.TagBlock("Unknown_Block_16_Unknown_Block_4", SBSP.Unknown_Block_16.Unknown_Block_16_Unknown_Block_4.Layout, Map.HaloVersionEnum.Halo2);
            /// <summary>
            /// padding1 (size 8) follows unknown_4 and precedes unknown_5. Together with padding2
            /// (size 36), the paddings in this class add up to 44.
            /// </summary>
            public core.TagInterface.Padding            padding1 = new core.TagInterface.Padding(8);
            public core.TagInterface.TagBlock           unknown_5 = new core.TagInterface.TagBlock("Unknown_Block_16_Unknown_Block_5", SBSP.Unknown_Block_16.Unknown_Block_16_Unknown_Block_5.Layout, Map.HaloVersionEnum.Halo2);
            public core.TagInterface.TagBlock           unknown_6 = new core.TagInterface.TagBlock("Unknown_Block_16_Unknown_Block_6", SBSP.Unknown_Block_16.Unknown_Block_16_Unknown_Block_6.Layout, Map.HaloVersionEnum.Halo2);
            public core.TagInterface.TagBlock           unknown_7 = new core.TagInterface.TagBlock("Unknown_Block_16_Unknown_Block_7", SBSP.Unknown_Block_16.Unknown_Block_16_Unknown_Block_7.Layout, Map.HaloVersionEnum.Halo2);
            public core.TagInterface.TagBlock           unknown_8 = new core.TagInterface.TagBlock("Unknown_Block_16_Unknown_Block_8", SBSP.Unknown_Block_16.Unknown_Block_16_Unknown_Block_8.Layout, Map.HaloVersionEnum.Halo2);
            public core.TagInterface.Padding            padding2 = new core.TagInterface.Padding(36);
            public core.TagInterface.TagBlock           unknown_9 = new core.TagInterface.TagBlock("Unknown_Block_16_Unknown_Block_9", SBSP.Unknown_Block_16.Unknown_Block_16_Unknown_Block_9.Layout, Map.HaloVersionEnum.Halo2);
            
            public static readonly Unknown_Block_16 Layout = new Unknown_Block_16();

            public class Unknown_Block_16_Unknown_Block_1 : core.TagInterface.TagBlockLayout 
            { 
                public Unknown_Block_16_Unknown_Block_1() 
                {
                    Add(padding1);
                }

                public core.TagInterface.Padding            padding1 = new core.TagInterface.Padding(8);
                
                public static readonly Unknown_Block_16_Unknown_Block_1 Layout = new Unknown_Block_16_Unknown_Block_1();
            }

            public class Unknown_Block_16_Unknown_Block_2 : core.TagInterface.TagBlockLayout 
            { 
                public Unknown_Block_16_Unknown_Block_2() 
                {
                    Add(padding1);
                }

                public core.TagInterface.Padding            padding1 = new core.TagInterface.Padding(16);
                
                public static readonly Unknown_Block_16_Unknown_Block_2 Layout = new Unknown_Block_16_Unknown_Block_2();
            }

            public class Unknown_Block_16_Unknown_Block_3 : core.TagInterface.TagBlockLayout 
            { 
                public Unknown_Block_16_Unknown_Block_3() 
                {
                    Add(padding1);
                }

                public core.TagInterface.Padding            padding1 = new core.TagInterface.Padding(4);
                
                public static readonly Unknown_Block_16_Unknown_Block_3 Layout = new Unknown_Block_16_Unknown_Block_3();
            }

            /// <summary>
            /// A RealPoint3D followed by Padding(8). It is the only class among the first eight
            /// Unknown_Block_16 children that declares a typed field alongside padding.
            /// </summary>
            public class Unknown_Block_16_Unknown_Block_4 : core.TagInterface.TagBlockLayout 
            { 
                public Unknown_Block_16_Unknown_Block_4() 
                {
                    Add(unkown1);
                    Add(padding1);
                }

                public core.TagInterface.RealPoint3D        unkown1 = new core.TagInterface.RealPoint3D("Uknown");
                public core.TagInterface.Padding            padding1 = new core.TagInterface.Padding(8);
                
                public static readonly Unknown_Block_16_Unknown_Block_4 Layout = new Unknown_Block_16_Unknown_Block_4();
            }

            /// <summary>
            /// A single RealPoint3D per element, with no padding.
            /// </summary>
            public class Unknown_Block_16_Unknown_Block_5 : core.TagInterface.TagBlockLayout 
            { 
                public Unknown_Block_16_Unknown_Block_5() 
                {
                    Add(unkown);
                }

                public core.TagInterface.RealPoint3D        unkown = new core.TagInterface.RealPoint3D("Unkown");
                
                public static readonly Unknown_Block_16_Unknown_Block_5 Layout = new Unknown_Block_16_Unknown_Block_5();
            }

            /// <summary>
            /// Padding(12) followed by two child blocks, each with its own one-padding element
            /// class of size 16 and 4.
            /// </summary>
            public class Unknown_Block_16_Unknown_Block_6 : core.TagInterface.TagBlockLayout 
            { 
                public Unknown_Block_16_Unknown_Block_6() 
                {
                    Add(padding1);
                    Add(unknown_1);
                    Add(unknown_2);
                }

                public core.TagInterface.Padding            padding1 = new core.TagInterface.Padding(12);
                public core.TagInterface.TagBlock           unknown_1 = new core.TagInterface.TagBlock("Unknown_Block_16_Unknown_Block_6_Unknown_Block_1", SBSP.Unknown_Block_16.Unknown_Block_16_Unknown_Block_6.Unknown_Block_16_Unknown_Block_6_Unknown_Block_1.Layout, Map.HaloVersionEnum.Halo2);
                public core.TagInterface.TagBlock           unknown_2 = new core.TagInterface.TagBlock("Unknown_Block_16_Unknown_Block_6_Unknown_Block_2", SBSP.Unknown_Block_16.Unknown_Block_16_Unknown_Block_6.Unknown_Block_16_Unknown_Block_6_Unknown_Block_2.Layout, Map.HaloVersionEnum.Halo2);
                
                public static readonly Unknown_Block_16_Unknown_Block_6 Layout = new Unknown_Block_16_Unknown_Block_6();

                public class Unknown_Block_16_Unknown_Block_6_Unknown_Block_1 : core.TagInterface.TagBlockLayout 
                { 
                    public Unknown_Block_16_Unknown_Block_6_Unknown_Block_1() 
                    {
                        Add(padding1);
                    }

                    public core.TagInterface.Padding            padding1 = new core.TagInterface.Padding(16);
                    
                    public static readonly Unknown_Block_16_Unknown_Block_6_Unknown_Block_1 Layout = new Unknown_Block_16_Unknown_Block_6_Unknown_Block_1();
                }

                public class Unknown_Block_16_Unknown_Block_6_Unknown_Block_2 : core.TagInterface.TagBlockLayout 
                { 
                    public Unknown_Block_16_Unknown_Block_6_Unknown_Block_2() 
                    {
                        Add(padding1);
                    }

                    public core.TagInterface.Padding            padding1 = new core.TagInterface.Padding(4);
                    
                    public static readonly Unknown_Block_16_Unknown_Block_6_Unknown_Block_2 Layout = new Unknown_Block_16_Unknown_Block_6_Unknown_Block_2();
                }
            }

            public class Unknown_Block_16_Unknown_Block_7 : core.TagInterface.TagBlockLayout 
            { 
                public Unknown_Block_16_Unknown_Block_7() 
                {
                    Add(padding1);
                }

                public core.TagInterface.Padding            padding1 = new core.TagInterface.Padding(20);
                
                public static readonly Unknown_Block_16_Unknown_Block_7 Layout = new Unknown_Block_16_Unknown_Block_7();
            }

            public class Unknown_Block_16_Unknown_Block_8 : core.TagInterface.TagBlockLayout 
            { 
                public Unknown_Block_16_Unknown_Block_8() 
                {
                    Add(padding1);
                }

                public core.TagInterface.Padding            padding1 = new core.TagInterface.Padding(4);
                
                public static readonly Unknown_Block_16_Unknown_Block_8 Layout = new Unknown_Block_16_Unknown_Block_8();
            }

            /// <summary>
            /// Eight entries: padding1 (16), unknown_3, unknown_1, padding2 (8), unknown_2,
            /// unknown_4, unknown_6, unknown_5. The suffixes are not ascending, but each field
            /// refers to the nested class with the matching suffix, so its structure follows its
            /// name and not its position.
            /// </summary>
            public class Unknown_Block_16_Unknown_Block_9 : core.TagInterface.TagBlockLayout 
            { 
                public Unknown_Block_16_Unknown_Block_9() 
                {
                    Add(padding1);
                    Add(unknown_3);
                    Add(unknown_1);
                    Add(padding2);
                    Add(unknown_2);
                    Add(unknown_4);
                    Add(unknown_6);
                    Add(unknown_5);
                }

                public core.TagInterface.Padding            padding1 = new core.TagInterface.Padding(16);
                public core.TagInterface.TagBlock           unknown_3 = new core.TagInterface.TagBlock("Unknown_Block_16_Unknown_Block_9_Unknown_Block_3", SBSP.Unknown_Block_16.Unknown_Block_16_Unknown_Block_9.Unknown_Block_16_Unknown_Block_9_Unknown_Block_3.Layout, Map.HaloVersionEnum.Halo2);
                public core.TagInterface.TagBlock           unknown_1 = new core.TagInterface.TagBlock("Unknown_Block_16_Unknown_Block_9_Unknown_Block_1", SBSP.Unknown_Block_16.Unknown_Block_16_Unknown_Block_9.Unknown_Block_16_Unknown_Block_9_Unknown_Block_1.Layout, Map.HaloVersionEnum.Halo2);
                public core.TagInterface.Padding            padding2 = new core.TagInterface.Padding(8);
                public core.TagInterface.TagBlock           unknown_2 = new core.TagInterface.TagBlock("Unknown_Block_16_Unknown_Block_9_Unknown_Block_2", SBSP.Unknown_Block_16.Unknown_Block_16_Unknown_Block_9.Unknown_Block_16_Unknown_Block_9_Unknown_Block_2.Layout, Map.HaloVersionEnum.Halo2);
                public core.TagInterface.TagBlock           unknown_4 = new core.TagInterface.TagBlock("Unknown_Block_16_Unknown_Block_9_Unknown_Block_4", SBSP.Unknown_Block_16.Unknown_Block_16_Unknown_Block_9.Unknown_Block_16_Unknown_Block_9_Unknown_Block_4.Layout, Map.HaloVersionEnum.Halo2);
                public core.TagInterface.TagBlock           unknown_6 = new core.TagInterface.TagBlock("Unknown_Block_16_Unknown_Block_9_Unknown_Block_6", SBSP.Unknown_Block_16.Unknown_Block_16_Unknown_Block_9.Unknown_Block_16_Unknown_Block_9_Unknown_Block_6.Layout, Map.HaloVersionEnum.Halo2);
                public core.TagInterface.TagBlock           unknown_5 = new core.TagInterface.TagBlock("Unknown_Block_16_Unknown_Block_9_Unknown_Block_5", SBSP.Unknown_Block_16.Unknown_Block_16_Unknown_Block_9.Unknown_Block_16_Unknown_Block_9_Unknown_Block_5.Layout, Map.HaloVersionEnum.Halo2);
                
                public static readonly Unknown_Block_16_Unknown_Block_9 Layout = new Unknown_Block_16_Unknown_Block_9();

                public class Unknown_Block_16_Unknown_Block_9_Unknown_Block_3 : core.TagInterface.TagBlockLayout 
                { 
                    public Unknown_Block_16_Unknown_Block_9_Unknown_Block_3() 
                    {
                        Add(padding1);
                    }

                    public core.TagInterface.Padding            padding1 = new core.TagInterface.Padding(36);
                    
                    public static readonly Unknown_Block_16_Unknown_Block_9_Unknown_Block_3 Layout = new Unknown_Block_16_Unknown_Block_9_Unknown_Block_3();
                }

                public class Unknown_Block_16_Unknown_Block_9_Unknown_Block_1 : core.TagInterface.TagBlockLayout 
                { 
                    public Unknown_Block_16_Unknown_Block_9_Unknown_Block_1() 
                    {
                        Add(padding1);
                    }

                    public core.TagInterface.Padding            padding1 = new core.TagInterface.Padding(68);
                    
                    public static readonly Unknown_Block_16_Unknown_Block_9_Unknown_Block_1 Layout = new Unknown_Block_16_Unknown_Block_9_Unknown_Block_1();
                }

                public class Unknown_Block_16_Unknown_Block_9_Unknown_Block_2 : core.TagInterface.TagBlockLayout 
                { 
                    public Unknown_Block_16_Unknown_Block_9_Unknown_Block_2() 
                    {
                        Add(padding1);
                    }

                    public core.TagInterface.Padding            padding1 = new core.TagInterface.Padding(8);
                    
                    public static readonly Unknown_Block_16_Unknown_Block_9_Unknown_Block_2 Layout = new Unknown_Block_16_Unknown_Block_9_Unknown_Block_2();
                }

                public class Unknown_Block_16_Unknown_Block_9_Unknown_Block_4 : core.TagInterface.TagBlockLayout 
                { 
                    public Unknown_Block_16_Unknown_Block_9_Unknown_Block_4() 
                    {
                        Add(padding1);
                    }

                    public core.TagInterface.Padding            padding1 = new core.TagInterface.Padding(4);
                    
                    public static readonly Unknown_Block_16_Unknown_Block_9_Unknown_Block_4 Layout = new Unknown_Block_16_Unknown_Block_9_Unknown_Block_4();
                }

                /// <summary>
                /// Holds a single child block, which adds one more nesting level. The path SBSP,
                /// Unknown_Block_16, _9, _5, _5_1 is the deepest chain of classes in this file.
                /// </summary>
                public class Unknown_Block_16_Unknown_Block_9_Unknown_Block_5 : core.TagInterface.TagBlockLayout 
                { 
                    public Unknown_Block_16_Unknown_Block_9_Unknown_Block_5() 
                    {
                        Add(unknown_1);
                    }

                    public core.TagInterface.TagBlock           unknown_1 = new core.TagInterface.TagBlock("Unknown_Block_16_Unknown_Block_9_Unknown_Block_5_Unknown_Block_1", SBSP.Unknown_Block_16.Unknown_Block_16_Unknown_Block_9.Unknown_Block_16_Unknown_Block_9_Unknown_Block_5.Unknown_Block_16_Unknown_Block_9_Unknown_Block_5_Unknown_Block_1.Layout, Map.HaloVersionEnum.Halo2);
                    
                    public static readonly Unknown_Block_16_Unknown_Block_9_Unknown_Block_5 Layout = new Unknown_Block_16_Unknown_Block_9_Unknown_Block_5();

                    public class Unknown_Block_16_Unknown_Block_9_Unknown_Block_5_Unknown_Block_1 : core.TagInterface.TagBlockLayout 
                    { 
                        public Unknown_Block_16_Unknown_Block_9_Unknown_Block_5_Unknown_Block_1() 
                        {
                            Add(padding1);
                        }

                        public core.TagInterface.Padding            padding1 = new core.TagInterface.Padding(12);
                        
                        public static readonly Unknown_Block_16_Unknown_Block_9_Unknown_Block_5_Unknown_Block_1 Layout = new Unknown_Block_16_Unknown_Block_9_Unknown_Block_5_Unknown_Block_1();
                    }
                }

                /// <summary>
                /// Padding(4) followed by one child block whose elements are a single Padding(32).
                /// The "maybe vertices" in the label is only part of the display string.
                /// </summary>
                public class Unknown_Block_16_Unknown_Block_9_Unknown_Block_6 : core.TagInterface.TagBlockLayout 
                { 
                    public Unknown_Block_16_Unknown_Block_9_Unknown_Block_6() 
                    {
                        Add(padding1);
                        Add(unknown_1);
                    }

                    public core.TagInterface.Padding            padding1 = new core.TagInterface.Padding(4);
                    public core.TagInterface.TagBlock           unknown_1 = new core.TagInterface.TagBlock("Unknown_Block_16_Unknown_Block_9_Unknown_Block_6_Unknown_Block_1-maybe vertices", SBSP.Unknown_Block_16.Unknown_Block_16_Unknown_Block_9.Unknown_Block_16_Unknown_Block_9_Unknown_Block_6.Unknown_Block_16_Unknown_Block_9_Unknown_Block_6_Unknown_Block_1.Layout, Map.HaloVersionEnum.Halo2);
                    
                    public static readonly Unknown_Block_16_Unknown_Block_9_Unknown_Block_6 Layout = new Unknown_Block_16_Unknown_Block_9_Unknown_Block_6();

                    public class Unknown_Block_16_Unknown_Block_9_Unknown_Block_6_Unknown_Block_1 : core.TagInterface.TagBlockLayout 
                    { 
                        public Unknown_Block_16_Unknown_Block_9_Unknown_Block_6_Unknown_Block_1() 
                        {
                            Add(padding1);
                        }

                        public core.TagInterface.Padding            padding1 = new core.TagInterface.Padding(32);
                        
                        public static readonly Unknown_Block_16_Unknown_Block_9_Unknown_Block_6_Unknown_Block_1 Layout = new Unknown_Block_16_Unknown_Block_9_Unknown_Block_6_Unknown_Block_1();
                    }
                }
            }
        }

        /// <summary>
        /// A String labelled "Name" with 32, two TagReference fields, then Padding(52).
        /// Sound_Environment starts the same way but has one TagReference and Padding(32).
        /// </summary>
        public class Looping_Sound : core.TagInterface.TagBlockLayout 
        { 
            public Looping_Sound() 
            {
                Add(name);
                Add(ident);
                Add(ident2);
                Add(unknown);
            }

            public core.TagInterface.String             name = new core.TagInterface.String("Name", 32);
            public core.TagInterface.TagReference       ident = new core.TagInterface.TagReference("Ident", Map.HaloVersionEnum.Halo2);
            public core.TagInterface.TagReference       ident2 = new core.TagInterface.TagReference("Ident2", Map.HaloVersionEnum.Halo2);
            public core.TagInterface.Padding            unknown = new core.TagInterface.Padding(52);
            
            public static readonly Looping_Sound Layout = new Looping_Sound();
        }

        /// <summary>
        /// A String "Name" with 32, one TagReference, and Padding(32) per element.
        /// </summary>
        public class Sound_Environment : core.TagInterface.TagBlockLayout 
        { 
            public Sound_Environment() 
            {
                Add(name);
                Add(ident);
                Add(unknown);
            }

            public core.TagInterface.String             name = new core.TagInterface.String("Name", 32);
            public core.TagInterface.TagReference       ident = new core.TagInterface.TagReference("Ident", Map.HaloVersionEnum.Halo2);
            public core.TagInterface.Padding            unknown = new core.TagInterface.Padding(32);
            
            public static readonly Sound_Environment Layout = new Sound_Environment();
        }

        /// <summary>
        /// A single unlabelled Padding(60). Any typed field carved out of it has to come with a
        /// smaller padding to keep the element's total unchanged.
        /// </summary>
        public class Lens_Flare : core.TagInterface.TagBlockLayout 
        { 
            public Lens_Flare() 
            {
                Add(unknown);
            }

            public core.TagInterface.Padding            unknown = new core.TagInterface.Padding(60);
            
            public static readonly Lens_Flare Layout = new Lens_Flare();
        }

        /// <summary>
        /// One Padding(16) per element.
        /// </summary>
        public class Unknown_Tag_Block_12 : core.TagInterface.TagBlockLayout 
        { 
            public Unknown_Tag_Block_12() 
            {
                Add(unknown);
            }

            public core.TagInterface.Padding            unknown = new core.TagInterface.Padding(16);
            
            public static readonly Unknown_Tag_Block_12 Layout = new Unknown_Tag_Block_12();
        }

        /// <summary>
        /// Two TagReference fields labelled "Scenery" and "Model" in fields named ident and ident2,
        /// followed by Padding(4).
        /// </summary>
        public class Unknown_Tag_Block_13 : core.TagInterface.TagBlockLayout 
        { 
            public Unknown_Tag_Block_13() 
            {
                Add(ident);
                Add(ident2);
                Add(padding1);
            }

            public core.TagInterface.TagReference       ident = new core.TagInterface.TagReference("Scenery", Map.HaloVersionEnum.Halo2);
            public core.TagInterface.TagReference       ident2 = new core.TagInterface.TagReference("Model", Map.HaloVersionEnum.Halo2);
            public core.TagInterface.Padding            padding1 = new core.TagInterface.Padding(4);
            
            public static readonly Unknown_Tag_Block_13 Layout = new Unknown_Tag_Block_13();
        }

        /// <summary>
        /// One Padding(104) per element. This is the largest single-padding element layout here
        /// apart from Scenery_Cluster_Unknown1's 100-size leading padding.
        /// </summary>
        public class Unknown_Tag_Block_14 : core.TagInterface.TagBlockLayout 
        { 
            public Unknown_Tag_Block_14() 
            {
                Add(padding1);
            }

            public core.TagInterface.Padding            padding1 = new core.TagInterface.Padding(104);
            
            public static readonly Unknown_Tag_Block_14 Layout = new Unknown_Tag_Block_14();
        }

        /// <summary>
        /// Element layout for scenery_palette, with 25 Add calls. It opens with the same nine count
        /// fields as Cluster, then has temppadding2 (4), a child block, temppadding22 (8), a
        /// visual-mesh Raw_Tag_Block with its own header class, and temppadding3 (36). The eight
        /// BSP blocks follow, using SBSP.BSP's element layouts, then three more child blocks. The
        /// four paddings add up to 52, against Cluster's 36.
        /// </summary>
        public class Scenery_Cluster : core.TagInterface.TagBlockLayout 
        { 
            public Scenery_Cluster() 
            {
                Add(Vert_count);
                Add(Tri_count);
                Add(Sub_Cluster_count);
                Add(Tri_count2);
                Add(unknown1);
                Add(unused_zeros1);
                Add(Vert_count2);
                Add(temppadding1);
                Add(Tri_count3);
                Add(temppadding2);
                Add(unknown_tagblock_4);
                Add(temppadding22);
                Add(rawdata);
                Add(temppadding3);
                Add(bsp_3d_nodes);
                Add(bsp_planes);
                Add(bsp_leaves);
                Add(bsp_2d_references);
                Add(bsp_2d_nodes);
                Add(bsp_surfaces);
                Add(bsp_edges);
                Add(bsp_vertices);
                Add(unknown_tagblock_1);
                Add(unknown_tagblock_2);
                Add(unknown_tagblock_3);
            }

            public core.TagInterface.ShortInteger       Vert_count = new core.TagInterface.ShortInteger("Vertex Count");
            public core.TagInterface.ShortInteger       Tri_count = new core.TagInterface.ShortInteger("Triangle Count");
            public core.TagInterface.ShortInteger       Sub_Cluster_count = new core.TagInterface.ShortInteger("Sub-Cluster Count");
            public core.TagInterface.ShortInteger       Tri_count2 = new core.TagInterface.ShortInteger("equal to or a bit less than Triangle count");
            public core.TagInterface.ShortInteger       unknown1 = new core.TagInterface.ShortInteger("unknown1");
            public core.TagInterface.ShortInteger       unused_zeros1 = new core.TagInterface.ShortInteger("unused zeros1 in my notes");
            public core.TagInterface.ShortInteger       Vert_count2 = new core.TagInterface.ShortInteger("equal to or a bit less than Vertex Count");
            public core.TagInterface.Padding            temppadding1 = new core.TagInterface.Padding("TempPadding1", 4);
            public core.TagInterface.ShortInteger       Tri_count3 = new core.TagInterface.ShortInteger("equal to or a bit less than Triangle count");
            /// <summary>
            /// temppadding2 and temppadding22 carry the same label, "TempPadding2 unknowns", but
            /// are separate fields with sizes 4 and 8. unknown_tagblock_4 is added between them.
            /// </summary>
            public core.TagInterface.Padding            temppadding2 = new core.TagInterface.Padding("TempPadding2 unknowns", 4);
            public core.TagInterface.TagBlock           unknown_tagblock_4 = new core.TagInterface.TagBlock("unknown tagblock4", SBSP.Scenery_Cluster.Scenery_Cluster_Unknown4.Layout, Map.HaloVersionEnum.Halo2);
            public core.TagInterface.Padding            temppadding22 = new core.TagInterface.Padding("TempPadding2 unknowns", 8);
            /// <summary>
            /// The raw data type matches Cluster's, but the header layout is
            /// Scenery_Cluster.SBSP_Visual_Raw_Header, a separate class with the same shape.
            /// </summary>
            public core.TagInterface.Raw_Tag_Block      rawdata = new core.TagInterface.Raw_Tag_Block("Raw Data", Map.HaloVersionEnum.Halo2, core.TagInterface.Data.RawDataTypes.H2_sbsp_visualmesh, SBSP.Scenery_Cluster.SBSP_Visual_Raw_Header.Layout);
            /// <summary>
            /// temppadding3 has size 36 here, against 8 in Cluster, and it is followed directly by
            /// the BSP blocks instead of the bounds fields.
            /// </summary>
            public core.TagInterface.Padding            temppadding3 = new core.TagInterface.Padding(36);
            /// <summary>
            /// The eight BSP blocks refer by full path to the same layout objects that SBSP.BSP
            /// uses, with the same fourth arguments. Changing a BSP element class affects both
            /// places.
            /// </summary>
            public core.TagInterface.TagBlock           bsp_3d_nodes = new core.TagInterface.TagBlock("BSP_3D_Nodes", SBSP.BSP.BSP3DNode.Layout, Map.HaloVersionEnum.Halo2, 8);
            public core.TagInterface.TagBlock           bsp_planes = new core.TagInterface.TagBlock("BSP_Planes", SBSP.BSP.BSP_Plane.Layout, Map.HaloVersionEnum.Halo2, 16);
            public core.TagInterface.TagBlock           bsp_leaves = new core.TagInterface.TagBlock("BSP_Leaves", SBSP.BSP.Leaf.Layout, Map.HaloVersionEnum.Halo2, 16);
            public core.TagInterface.TagBlock           bsp_2d_references = new core.TagInterface.TagBlock("BSP_2D_References", SBSP.BSP.BSP_2D_Reference.Layout, Map.HaloVersionEnum.Halo2);
            public core.TagInterface.TagBlock           bsp_2d_nodes = new core.TagInterface.TagBlock("BSP_2D_Nodes", SBSP.BSP.BSP_2D_Node.Layout, Map.HaloVersionEnum.Halo2, 16);
            public core.TagInterface.TagBlock           bsp_surfaces = new core.TagInterface.TagBlock("BSP_Surfaces", SBSP.BSP.BSP_Surface.Layout, Map.HaloVersionEnum.Halo2, 8);
            public core.TagInterface.TagBlock           bsp_edges = new core.TagInterface.TagBlock("BSP_Edges", SBSP.BSP.Edge.Layout, Map.HaloVersionEnum.Halo2);
            public core.TagInterface.TagBlock           bsp_vertices = new core.TagInterface.TagBlock("BSP_Vertices", SBSP.BSP.Vertice.Layout, Map.HaloVersionEnum.Halo2, 16);
            public core.TagInterface.TagBlock           unknown_tagblock_1 = new core.TagInterface.TagBlock("unknown tagblock1", SBSP.Scenery_Cluster.Scenery_Cluster_Unknown1.Layout, Map.HaloVersionEnum.Halo2);
            /// <summary>
            /// unknown_tagblock_2 and unknown_tagblock_3 both pass Scenery_Cluster_Unknown2.Layout,
            /// so both blocks have Padding(8) elements and change together.
            /// </summary>
            public core.TagInterface.TagBlock           unknown_tagblock_2 = new core.TagInterface.TagBlock("unknown tagblock2", SBSP.Scenery_Cluster.Scenery_Cluster_Unknown2.Layout, Map.HaloVersionEnum.Halo2);
            public core.TagInterface.TagBlock           unknown_tagblock_3 = new core.TagInterface.TagBlock("unknown tagblock3", SBSP.Scenery_Cluster.Scenery_Cluster_Unknown2.Layout, Map.HaloVersionEnum.Halo2);
            
            public static readonly Scenery_Cluster Layout = new Scenery_Cluster();

            /// <summary>
            /// Padding(100), a child block using SBSP.Cluster.BVH.Layout with the three-argument
            /// overload, then Padding(4).
            /// </summary>
            public class Scenery_Cluster_Unknown1 : core.TagInterface.TagBlockLayout 
            { 
                public Scenery_Cluster_Unknown1() 
                {
                    Add(padding1);
                    Add(bvh);
                    Add(padding2);
                }

                public core.TagInterface.Padding            padding1 = new core.TagInterface.Padding(100);
                public core.TagInterface.TagBlock           bvh = new core.TagInterface.TagBlock("BVH", SBSP.Cluster.BVH.Layout, Map.HaloVersionEnum.Halo2);
                public core.TagInterface.Padding            padding2 = new core.TagInterface.Padding(4);
                
                public static readonly Scenery_Cluster_Unknown1 Layout = new Scenery_Cluster_Unknown1();
            }

            public class Scenery_Cluster_Unknown2 : core.TagInterface.TagBlockLayout 
            { 
                public Scenery_Cluster_Unknown2() 
                {
                    Add(padding1);
                }

                public core.TagInterface.Padding            padding1 = new core.TagInterface.Padding(8);
                
                public static readonly Scenery_Cluster_Unknown2 Layout = new Scenery_Cluster_Unknown2();
            }

            /// <summary>
            /// One Padding(56) per element. It is the element layout of unknown_tagblock_4.
            /// </summary>
            public class Scenery_Cluster_Unknown4 : core.TagInterface.TagBlockLayout 
            { 
                public Scenery_Cluster_Unknown4() 
                {
                    Add(padding1);
                }

                public core.TagInterface.Padding            padding1 = new core.TagInterface.Padding(56);
                
                public static readonly Scenery_Cluster_Unknown4 Layout = new Scenery_Cluster_Unknown4();
            }

            /// <summary>
            /// Same fields, labels and Add order as Cluster.Predicted_Resource, but it is a
            /// distinct type with its own Layout instance.
            /// </summary>
            public class Predicted_Resource : core.TagInterface.TagBlockLayout 
            { 
                public Predicted_Resource() 
                {
                    Add(unknown1);
                    Add(unknown2);
                    Add(tagident);
                }

                public core.TagInterface.ShortInteger       unknown1 = new core.TagInterface.ShortInteger("unknown1");
                public core.TagInterface.ShortInteger       unknown2 = new core.TagInterface.ShortInteger("unknown2");
                public core.TagInterface.TagIdent           tagident = new core.TagInterface.TagIdent("Tag Ident");
                
                public static readonly Predicted_Resource Layout = new Predicted_Resource();
            }

            /// <summary>
            /// Same single ShortInteger as Cluster.Cluster_Portal, declared as a separate type.
            /// </summary>
            public class Cluster_Portal : core.TagInterface.TagBlockLayout 
            { 
                public Cluster_Portal() 
                {
                    Add(portal);
                }

                public core.TagInterface.ShortInteger       portal = new core.TagInterface.ShortInteger("portal");
                
                public static readonly Cluster_Portal Layout = new Cluster_Portal();
            }

            /// <summary>
            /// Same single ShortInteger as Cluster.Cluster_Unknown_1, declared as a separate type.
            /// </summary>
            public class Cluster_Unknown_1 : core.TagInterface.TagBlockLayout 
            { 
                public Cluster_Unknown_1() 
                {
                    Add(unk1);
                }

                public core.TagInterface.ShortInteger       unk1 = new core.TagInterface.ShortInteger("unknown");
                
                public static readonly Cluster_Unknown_1 Layout = new Cluster_Unknown_1();
            }

            /// <summary>
            /// Same Add sequence and field types as Cluster.SBSP_Visual_Raw_Header, including
            /// padding1 added third and padding2 added last. Because it is a separate class, an
            /// edit to one header does not reach the other.
            /// </summary>
            public class SBSP_Visual_Raw_Header : core.TagInterface.TagBlockLayout 
            { 
                public SBSP_Visual_Raw_Header() 
                {
                    Add(sub_clusters);
                    Add(sub_cluster_data);
                    Add(padding1);
                    Add(indices);
                    Add(bvh);
                    Add(mesh_bvh_order);
                    Add(vertices);
                    Add(padding2);
                }

                public core.TagInterface.TagBlock           sub_clusters = new core.TagInterface.TagBlock("Sub-Clusters", core.TagInterface.Raw_Tag_Block.Sub_Cluster.Layout, Map.HaloVersionEnum.Halo2);
                public core.TagInterface.TagBlock           sub_cluster_data = new core.TagInterface.TagBlock("Sub-Clusters Data", core.TagInterface.Raw_Tag_Block.Sub_Cluster_Data.Layout, Map.HaloVersionEnum.Halo2);
                public core.TagInterface.TagBlock           indices = new core.TagInterface.TagBlock("Indices", core.TagInterface.Raw_Tag_Block.Indice.Layout, Map.HaloVersionEnum.Halo2);
                public core.TagInterface.TagBlock           bvh = new core.TagInterface.TagBlock("BVH", core.TagInterface.Raw_Tag_Block.BVH.Layout, Map.HaloVersionEnum.Halo2);
                public core.TagInterface.TagBlock           mesh_bvh_order = new core.TagInterface.TagBlock("Mesh BVH Order", core.TagInterface.Raw_Tag_Block.Mesh_BVH_Order.Layout, Map.HaloVersionEnum.Halo2);
                public core.TagInterface.TagBlock           vertices = new core.TagInterface.TagBlock("Vertex Declaration", core.TagInterface.Raw_Tag_Block.Vertex_Declaration.Layout, Map.HaloVersionEnum.Halo2);
                public core.TagInterface.Padding            padding1 = new core.TagInterface.Padding(16);
                public core.TagInterface.Padding            padding2 = new core.TagInterface.Padding(4);
                
                public static readonly SBSP_Visual_Raw_Header Layout = new SBSP_Visual_Raw_Header();
            }
        }

        /// <summary>
        /// Padding(80), a StringID labelled "Name", then Padding(4). This is the only StringID
        /// field in this file.
        /// </summary>
        public class Scenery_Placement : core.TagInterface.TagBlockLayout 
        { 
            public Scenery_Placement() 
            {
                Add(padding1);
                Add(name);
                Add(padding2);
            }

            public core.TagInterface.Padding            padding1 = new core.TagInterface.Padding(80);
            public core.TagInterface.StringID           name = new core.TagInterface.StringID("Name");
            public core.TagInterface.Padding            padding2 = new core.TagInterface.Padding(4);
            
            public static readonly Scenery_Placement Layout = new Scenery_Placement();
        }

        /// <summary>
        /// Two ShortInteger fields, then two child blocks that each pass 4 and hold one
        /// ShortInteger per element. SBSP uses this layout for two blocks: unknown_tag_block3 and
        /// unknown_tag_block3_duece.
        /// </summary>
        public class Unknown_Block_3 : core.TagInterface.TagBlockLayout 
        { 
            public Unknown_Block_3() 
            {
                Add(unknown);
                Add(unknown2);
                Add(unknownblock1);
                Add(unknownblock2);
            }

            public core.TagInterface.ShortInteger       unknown = new core.TagInterface.ShortInteger("unknown");
            public core.TagInterface.ShortInteger       unknown2 = new core.TagInterface.ShortInteger("unknown");
            public core.TagInterface.TagBlock           unknownblock1 = new core.TagInterface.TagBlock("Unknown_Block_3_Unknown_Block_1", SBSP.Unknown_Block_3.Unknown_Block_3_Unknown_Block_1.Layout, Map.HaloVersionEnum.Halo2, 4);
            public core.TagInterface.TagBlock           unknownblock2 = new core.TagInterface.TagBlock("Unknown_Block_3_Unknown_Block_2", SBSP.Unknown_Block_3.Unknown_Block_3_Unknown_Block_2.Layout, Map.HaloVersionEnum.Halo2, 4);
            
            public static readonly Unknown_Block_3 Layout = new Unknown_Block_3();

            public class Unknown_Block_3_Unknown_Block_1 : core.TagInterface.TagBlockLayout 
            { 
                public Unknown_Block_3_Unknown_Block_1() 
                {
                    Add(unknown);
                }

                public core.TagInterface.ShortInteger       unknown = new core.TagInterface.ShortInteger("unknown");
                
                public static readonly Unknown_Block_3_Unknown_Block_1 Layout = new Unknown_Block_3_Unknown_Block_1();
            }

            public class Unknown_Block_3_Unknown_Block_2 : core.TagInterface.TagBlockLayout 
            { 
                public Unknown_Block_3_Unknown_Block_2() 
                {
                    Add(unknown);
                }

                public core.TagInterface.ShortInteger       unknown = new core.TagInterface.ShortInteger("unknown");
                
                public static readonly Unknown_Block_3_Unknown_Block_2 Layout = new Unknown_Block_3_Unknown_Block_2();
            }
        }

        public class Unknown_Block_9 : core.TagInterface.TagBlockLayout 
        { 
            public Unknown_Block_9() 
            {
                Add(unknown);
            }

            public core.TagInterface.Padding            unknown = new core.TagInterface.Padding(20);
            
            public static readonly Unknown_Block_9 Layout = new Unknown_Block_9();
        }

        /// <summary>
        /// Padding(64) followed by three child blocks. Each of those has its own nested element
        /// class, and each of those again owns further blocks.
        /// </summary>
        public class Unknown_Block_4 : core.TagInterface.TagBlockLayout 
        { 
            public Unknown_Block_4() 
            {
                Add(padding);
                Add(unknown_block1);
                Add(unknown_block2);
                Add(unknown_block3);
            }

            public core.TagInterface.Padding            padding = new core.TagInterface.Padding(64);
            public core.TagInterface.TagBlock           unknown_block1 = new core.TagInterface.TagBlock("Unknown_Block4_Unknown_Block_1", SBSP.Unknown_Block_4.Unknown_Block4_Unknown_Block_1.Layout, Map.HaloVersionEnum.Halo2);
            public core.TagInterface.TagBlock           unknown_block2 = new core.TagInterface.TagBlock("Unknown_Block4_Unknown_Block_2", SBSP.Unknown_Block_4.Unknown_Block4_Unknown_Block_2.Layout, Map.HaloVersionEnum.Halo2);
            public core.TagInterface.TagBlock           unknown_block3 = new core.TagInterface.TagBlock("Unknown_Block4_Unknown_Block_3", SBSP.Unknown_Block_4.Unknown_Block4_Unknown_Block_3.Layout, Map.HaloVersionEnum.Halo2);
            
            public static readonly Unknown_Block_4 Layout = new Unknown_Block_4();

            /// <summary>
            /// Padding(40), block1, block2, Padding(8), block3. block3 passes the
            /// _1_Unknown_Block_2 layout, so block2 and block3 share one element layout object of
            /// Padding(4).
            /// </summary>
            public class Unknown_Block4_Unknown_Block_1 : core.TagInterface.TagBlockLayout 
            { 
                public Unknown_Block4_Unknown_Block_1() 
                {
                    Add(unknown);
                    Add(unknown_block1);
                    Add(unknown_block2);
                    Add(padding);
                    Add(unknown_block3);
                }

                public core.TagInterface.Padding            unknown = new core.TagInterface.Padding(40);
                public core.TagInterface.TagBlock           unknown_block1 = new core.TagInterface.TagBlock("Unknown_Block4_Unknown_Block_1_Unknown_Block_1", SBSP.Unknown_Block_4.Unknown_Block4_Unknown_Block_1.Unknown_Block4_Unknown_Block_1_Unknown_Block_1.Layout, Map.HaloVersionEnum.Halo2);
                public core.TagInterface.TagBlock           unknown_block2 = new core.TagInterface.TagBlock("Unknown_Block4_Unknown_Block_1_Unknown_Block_2", SBSP.Unknown_Block_4.Unknown_Block4_Unknown_Block_1.Unknown_Block4_Unknown_Block_1_Unknown_Block_2.Layout, Map.HaloVersionEnum.Halo2);
                public core.TagInterface.Padding            padding = new core.TagInterface.Padding(8);
                /// <summary>
                /// The layout argument, Unknown_Block4_Unknown_Block_1_Unknown_Block_2.Layout, is
                /// what sets this block's element shape. The label string plays no part in that.
                /// </summary>
                public core.TagInterface.TagBlock           unknown_block3 = new core.TagInterface.TagBlock("Unknown_Block4_Unknown_Block_1_Unknown_Block_2", SBSP.Unknown_Block_4.Unknown_Block4_Unknown_Block_1.Unknown_Block4_Unknown_Block_1_Unknown_Block_2.Layout, Map.HaloVersionEnum.Halo2);
                
                public static readonly Unknown_Block4_Unknown_Block_1 Layout = new Unknown_Block4_Unknown_Block_1();

                public class Unknown_Block4_Unknown_Block_1_Unknown_Block_1 : core.TagInterface.TagBlockLayout 
                { 
                    public Unknown_Block4_Unknown_Block_1_Unknown_Block_1() 
                    {
                        Add(unknown);
                    }

                    public core.TagInterface.Padding            unknown = new core.TagInterface.Padding(4);
                    
                    public static readonly Unknown_Block4_Unknown_Block_1_Unknown_Block_1 Layout = new Unknown_Block4_Unknown_Block_1_Unknown_Block_1();
                }

                public class Unknown_Block4_Unknown_Block_1_Unknown_Block_2 : core.TagInterface.TagBlockLayout 
                { 
                    public Unknown_Block4_Unknown_Block_1_Unknown_Block_2() 
                    {
                        Add(unknown);
                    }

                    public core.TagInterface.Padding            unknown = new core.TagInterface.Padding(4);
                    
                    public static readonly Unknown_Block4_Unknown_Block_1_Unknown_Block_2 Layout = new Unknown_Block4_Unknown_Block_1_Unknown_Block_2();
                }
            }

            /// <summary>
            /// Padding(28), a LongInteger, then three child blocks. Each block uses a different
            /// nested class: _1 has eight numeric fields, _2 has one LongInteger, and _3 has
            /// Padding(4).
            /// </summary>
            public class Unknown_Block4_Unknown_Block_2 : core.TagInterface.TagBlockLayout 
            { 
                public Unknown_Block4_Unknown_Block_2() 
                {
                    Add(unknown);
                    Add(unknown1);
                    Add(unknown_block1);
                    Add(unknown_block2);
                    Add(unknown_block3);
                }

                public core.TagInterface.Padding            unknown = new core.TagInterface.Padding(28);
                public core.TagInterface.LongInteger        unknown1 = new core.TagInterface.LongInteger("unknown");
                public core.TagInterface.TagBlock           unknown_block1 = new core.TagInterface.TagBlock("Unknown_Block4_Unknown_Block_2_Unknown_Block_1", SBSP.Unknown_Block_4.Unknown_Block4_Unknown_Block_2.Unknown_Block4_Unknown_Block_2_Unknown_Block_1.Layout, Map.HaloVersionEnum.Halo2);
                /// <summary>
                /// The element shape here comes from the _2_Unknown_Block_2 layout argument,
                /// whatever the label string says. The same holds for unknown_block3 with
                /// _2_Unknown_Block_3.
                /// </summary>
                public core.TagInterface.TagBlock           unknown_block2 = new core.TagInterface.TagBlock("Unknown_Block4_Unknown_Block_2_Unknown_Block_1", SBSP.Unknown_Block_4.Unknown_Block4_Unknown_Block_2.Unknown_Block4_Unknown_Block_2_Unknown_Block_2.Layout, Map.HaloVersionEnum.Halo2);
                public core.TagInterface.TagBlock           unknown_block3 = new core.TagInterface.TagBlock("Unknown_Block4_Unknown_Block_2_Unknown_Block_1", SBSP.Unknown_Block_4.Unknown_Block4_Unknown_Block_2.Unknown_Block4_Unknown_Block_2_Unknown_Block_3.Layout, Map.HaloVersionEnum.Halo2);
                
                public static readonly Unknown_Block4_Unknown_Block_2 Layout = new Unknown_Block4_Unknown_Block_2();

                /// <summary>
                /// Two LongInteger fields followed by six RealFloat fields, all labelled "unknown".
                /// The similar class under _3 instead starts with two ShortInteger fields and one
                /// LongInteger.
                /// </summary>
                public class Unknown_Block4_Unknown_Block_2_Unknown_Block_1 : core.TagInterface.TagBlockLayout 
                { 
                    public Unknown_Block4_Unknown_Block_2_Unknown_Block_1() 
                    {
                        Add(unknown1);
                        Add(unknown2);
                        Add(unknown3);
                        Add(unknown4);
                        Add(unknown5);
                        Add(unknown6);
                        Add(unknown7);
                        Add(unknown8);
                    }

                    public core.TagInterface.LongInteger        unknown1 = new core.TagInterface.LongInteger("unknown");
                    public core.TagInterface.LongInteger        unknown2 = new core.TagInterface.LongInteger("unknown");
                    public core.TagInterface.RealFloat          unknown3 = new core.TagInterface.RealFloat("unknown");
                    public core.TagInterface.RealFloat          unknown4 = new core.TagInterface.RealFloat("unknown");
                    public core.TagInterface.RealFloat          unknown5 = new core.TagInterface.RealFloat("unknown");
                    public core.TagInterface.RealFloat          unknown6 = new core.TagInterface.RealFloat("unknown");
                    public core.TagInterface.RealFloat          unknown7 = new core.TagInterface.RealFloat("unknown");
                    public core.TagInterface.RealFloat          unknown8 = new core.TagInterface.RealFloat("unknown");
                    
                    public static readonly Unknown_Block4_Unknown_Block_2_Unknown_Block_1 Layout = new Unknown_Block4_Unknown_Block_2_Unknown_Block_1();
                }

                public class Unknown_Block4_Unknown_Block_2_Unknown_Block_2 : core.TagInterface.TagBlockLayout 
                { 
                    public Unknown_Block4_Unknown_Block_2_Unknown_Block_2() 
                    {
                        Add(unknown1);
                    }

                    public core.TagInterface.LongInteger        unknown1 = new core.TagInterface.LongInteger("unknown");
                    
                    public static readonly Unknown_Block4_Unknown_Block_2_Unknown_Block_2 Layout = new Unknown_Block4_Unknown_Block_2_Unknown_Block_2();
                }

                public class Unknown_Block4_Unknown_Block_2_Unknown_Block_3 : core.TagInterface.TagBlockLayout 
                { 
                    public Unknown_Block4_Unknown_Block_2_Unknown_Block_3() 
                    {
                        Add(unknown1);
                    }

                    public core.TagInterface.Padding            unknown1 = new core.TagInterface.Padding(4);
                    
                    public static readonly Unknown_Block4_Unknown_Block_2_Unknown_Block_3 Layout = new Unknown_Block4_Unknown_Block_2_Unknown_Block_3();
                }
            }

            /// <summary>
            /// Padding(32), block1, Padding(8), block2, Padding(8). The three paddings add up to
            /// 48.
            /// </summary>
            public class Unknown_Block4_Unknown_Block_3 : core.TagInterface.TagBlockLayout 
            { 
                public Unknown_Block4_Unknown_Block_3() 
                {
                    Add(unknown1);
                    Add(unknown_block1);
                    Add(unknown2);
                    Add(unknown_block2);
                    Add(unknown3);
                }

                public core.TagInterface.Padding            unknown1 = new core.TagInterface.Padding(32);
                public core.TagInterface.TagBlock           unknown_block1 = new core.TagInterface.TagBlock("Unknown_Block4_Unknown_Block_3_Unknown_Block_1", SBSP.Unknown_Block_4.Unknown_Block4_Unknown_Block_3.Unknown_Block4_Unknown_Block_3_Unknown_Block_1.Layout, Map.HaloVersionEnum.Halo2);
                public core.TagInterface.Padding            unknown2 = new core.TagInterface.Padding(8);
                public core.TagInterface.TagBlock           unknown_block2 = new core.TagInterface.TagBlock("Unknown_Block4_Unknown_Block_3_Unknown_Block_2", SBSP.Unknown_Block_4.Unknown_Block4_Unknown_Block_3.Unknown_Block4_Unknown_Block_3_Unknown_Block_2.Layout, Map.HaloVersionEnum.Halo2);
                public core.TagInterface.Padding            unknown3 = new core.TagInterface.Padding(8);
                
                public static readonly Unknown_Block4_Unknown_Block_3 Layout = new Unknown_Block4_Unknown_Block_3();

                /// <summary>
                /// Nine numeric fields: two ShortInteger, one LongInteger, then six RealFloat
                /// fields, added in declaration order.
                /// </summary>
                public class Unknown_Block4_Unknown_Block_3_Unknown_Block_1 : core.TagInterface.TagBlockLayout 
                { 
                    public Unknown_Block4_Unknown_Block_3_Unknown_Block_1() 
                    {
                        Add(unknown0);
                        Add(unknown1);
                        Add(unknown2);
                        Add(unknown3);
                        Add(unknown4);
                        Add(unknown5);
                        Add(unknown6);
                        Add(unknown7);
                        Add(unknown8);
                    }

                    public core.TagInterface.ShortInteger       unknown0 = new core.TagInterface.ShortInteger("unknown");
                    public core.TagInterface.ShortInteger       unknown1 = new core.TagInterface.ShortInteger("unknown");
                    public core.TagInterface.LongInteger        unknown2 = new core.TagInterface.LongInteger("unknown");
                    public core.TagInterface.RealFloat          unknown3 = new core.TagInterface.RealFloat("unknown");
                    public core.TagInterface.RealFloat          unknown4 = new core.TagInterface.RealFloat("unknown");
                    public core.TagInterface.RealFloat          unknown5 = new core.TagInterface.RealFloat("unknown");
                    public core.TagInterface.RealFloat          unknown6 = new core.TagInterface.RealFloat("unknown");
                    public core.TagInterface.RealFloat          unknown7 = new core.TagInterface.RealFloat("unknown");
                    public core.TagInterface.RealFloat          unknown8 = new core.TagInterface.RealFloat("unknown");
                    
                    public static readonly Unknown_Block4_Unknown_Block_3_Unknown_Block_1 Layout = new Unknown_Block4_Unknown_Block_3_Unknown_Block_1();
                }

                public class Unknown_Block4_Unknown_Block_3_Unknown_Block_2 : core.TagInterface.TagBlockLayout 
                { 
                    public Unknown_Block4_Unknown_Block_3_Unknown_Block_2() 
                    {
                        Add(unknown);
                    }

                    public core.TagInterface.Padding            unknown = new core.TagInterface.Padding(4);
                    
                    public static readonly Unknown_Block4_Unknown_Block_3_Unknown_Block_2 Layout = new Unknown_Block4_Unknown_Block_3_Unknown_Block_2();
                }
            }
        }

        /// <summary>
        /// One ByteInteger per element. Unknown_Block_10 has the same shape but is a separate
        /// class, and SBSP passes 16 only for this one.
        /// </summary>
        public class Unknown_Block_5 : core.TagInterface.TagBlockLayout 
        { 
            public Unknown_Block_5() 
            {
                Add(unknown);
            }

            public core.TagInterface.ByteInteger        unknown = new core.TagInterface.ByteInteger("unknown");
            
            public static readonly Unknown_Block_5 Layout = new Unknown_Block_5();
        }

        public class Unknown_Block_10 : core.TagInterface.TagBlockLayout 
        { 
            public Unknown_Block_10() 
            {
                Add(unknown);
            }

            public core.TagInterface.ByteInteger        unknown = new core.TagInterface.ByteInteger("unknown");
            
            public static readonly Unknown_Block_10 Layout = new Unknown_Block_10();
        }

        /// <summary>
        /// One Padding(32) per element.
        /// </summary>
        public class Unknown_Block_11 : core.TagInterface.TagBlockLayout 
        { 
            public Unknown_Block_11() 
            {
                Add(unknown);
            }

            public core.TagInterface.Padding            unknown = new core.TagInterface.Padding(32);
            
            public static readonly Unknown_Block_11 Layout = new Unknown_Block_11();
        }

        /// <summary>
        /// A TagReference, Padding(8), a Raw_Tag_Block tagged H2_sbsp_water, and Padding(120).
        /// Unlike the shared Layout instances elsewhere, the raw block's layout is a fresh
        /// TagBlockLayout created per SBSP_Water instance. This code calls no Add on it.
        /// </summary>
        public class SBSP_Water : core.TagInterface.TagBlockLayout 
        { 
            public SBSP_Water() 
            {
                Add(water_shader);
                Add(unknownx);
                Add(rawdata);
                Add(unknown);
            }

            public core.TagInterface.TagReference       water_shader = new core.TagInterface.TagReference("Water Shader", Map.HaloVersionEnum.Halo2);
            public core.TagInterface.Padding            unknownx = new core.TagInterface.Padding(8);
            /// <summary>
            /// The header layout passed here is a new, empty TagBlockLayout rather than a header
            /// class like the one Cluster uses. Each construction of SBSP_Water gets its own empty
            /// instance.
            /// </summary>
            public core.TagInterface.Raw_Tag_Block      rawdata = new core.TagInterface.Raw_Tag_Block("Raw Data", Map.HaloVersionEnum.Halo2, core.TagInterface.Data.RawDataTypes.H2_sbsp_water, new core.TagInterface.TagBlockLayout());
            public core.TagInterface.Padding            unknown = new core.TagInterface.Padding(120);
            
            public static readonly SBSP_Water Layout = new SBSP_Water();
        }

        /// <summary>
        /// Two child blocks with single-padding elements of size 12 and 2.
        /// </summary>
        public class Unknown_Block_6 : core.TagInterface.TagBlockLayout 
        { 
            public Unknown_Block_6() 
            {
                Add(unknownblock1);
                Add(unknownblock2);
            }

            public core.TagInterface.TagBlock           unknownblock1 = new core.TagInterface.TagBlock("Unknown_Block_6_Unknown_Block_1", SBSP.Unknown_Block_6.Unknown_Block_6_Unknown_Block_1.Layout, Map.HaloVersionEnum.Halo2);
            public core.TagInterface.TagBlock           unknownblock2 = new core.TagInterface.TagBlock("Unknown_Block_6_Unknown_Block_2", SBSP.Unknown_Block_6.Unknown_Block_6_Unknown_Block_2.Layout, Map.HaloVersionEnum.Halo2);
            
            public static readonly Unknown_Block_6 Layout = new Unknown_Block_6();

            public class Unknown_Block_6_Unknown_Block_1 : core.TagInterface.TagBlockLayout 
            { 
                public Unknown_Block_6_Unknown_Block_1() 
                {
                    Add(unknown);
                }

                public core.TagInterface.Padding            unknown = new core.TagInterface.Padding(12);
                
                public static readonly Unknown_Block_6_Unknown_Block_1 Layout = new Unknown_Block_6_Unknown_Block_1();
            }

            public class Unknown_Block_6_Unknown_Block_2 : core.TagInterface.TagBlockLayout 
            { 
                public Unknown_Block_6_Unknown_Block_2() 
                {
                    Add(unknown);
                }

                public core.TagInterface.Padding            unknown = new core.TagInterface.Padding(2);
                
                public static readonly Unknown_Block_6_Unknown_Block_2 Layout = new Unknown_Block_6_Unknown_Block_2();
            }
        }

        /// <summary>
        /// A LongInteger, two ShortInteger fields and another LongInteger, then five child blocks.
        /// Only unknownblock5 passes the trailing 4.
        /// </summary>
        public class Unknown_Block_7 : core.TagInterface.TagBlockLayout 
        { 
            public Unknown_Block_7() 
            {
                Add(unknown1);
                Add(unknown2);
                Add(unknown3);
                Add(unknown4);
                Add(unknownblock1);
                Add(unknownblock2);
                Add(unknownblock3);
                Add(unknownblock4);
                Add(unknownblock5);
            }

            public core.TagInterface.LongInteger        unknown1 = new core.TagInterface.LongInteger("unknown1");
            public core.TagInterface.ShortInteger       unknown2 = new core.TagInterface.ShortInteger("unknown2");
            public core.TagInterface.ShortInteger       unknown3 = new core.TagInterface.ShortInteger("unknown3");
            public core.TagInterface.LongInteger        unknown4 = new core.TagInterface.LongInteger("unknown4");
            public core.TagInterface.TagBlock           unknownblock1 = new core.TagInterface.TagBlock("Unknown_Block_7_Unknown_Block_1", SBSP.Unknown_Block_7.Unknown_Block_7_Unknown_Block_1.Layout, Map.HaloVersionEnum.Halo2);
            public core.TagInterface.TagBlock           unknownblock2 = new core.TagInterface.TagBlock("Unknown_Block_7_Unknown_Block_2", SBSP.Unknown_Block_7.Unknown_Block_7_Unknown_Block_2.Layout, Map.HaloVersionEnum.Halo2);
            public core.TagInterface.TagBlock           unknownblock3 = new core.TagInterface.TagBlock("Unknown_Block_7_Unknown_Block_3", SBSP.Unknown_Block_7.Unknown_Block_7_Unknown_Block_3.Layout, Map.HaloVersionEnum.Halo2);
            public core.TagInterface.TagBlock           unknownblock4 = new core.TagInterface.TagBlock("Unknown_Block_7_Unknown_Block_4", SBSP.Unknown_Block_7.Unknown_Block_7_Unknown_Block_4.Layout, Map.HaloVersionEnum.Halo2);
            public core.TagInterface.TagBlock           unknownblock5 = new core.TagInterface.TagBlock("Unknown_Block_7_Unknown_Block_5", SBSP.Unknown_Block_7.Unknown_Block_7_Unknown_Block_5.Layout, Map.HaloVersionEnum.Halo2, 4);
            
            public static readonly Unknown_Block_7 Layout = new Unknown_Block_7();

            public class Unknown_Block_7_Unknown_Block_1 : core.TagInterface.TagBlockLayout 
            { 
                public Unknown_Block_7_Unknown_Block_1() 
                {
                    Add(unknown);
                }

                public core.TagInterface.Padding            unknown = new core.TagInterface.Padding(4);
                
                public static readonly Unknown_Block_7_Unknown_Block_1 Layout = new Unknown_Block_7_Unknown_Block_1();
            }

            public class Unknown_Block_7_Unknown_Block_2 : core.TagInterface.TagBlockLayout 
            { 
                public Unknown_Block_7_Unknown_Block_2() 
                {
                    Add(unknown);
                }

                public core.TagInterface.Padding            unknown = new core.TagInterface.Padding(4);
                
                public static readonly Unknown_Block_7_Unknown_Block_2 Layout = new Unknown_Block_7_Unknown_Block_2();
            }

            public class Unknown_Block_7_Unknown_Block_3 : core.TagInterface.TagBlockLayout 
            { 
                public Unknown_Block_7_Unknown_Block_3() 
                {
                    Add(unknown);
                }

                public core.TagInterface.Padding            unknown = new core.TagInterface.Padding(4);
                
                public static readonly Unknown_Block_7_Unknown_Block_3 Layout = new Unknown_Block_7_Unknown_Block_3();
            }

            /// <summary>
            /// One Padding(1) per element. Unknown_Block_7_Unknown_Block_5 has the same shape as a
            /// separate class.
            /// </summary>
            public class Unknown_Block_7_Unknown_Block_4 : core.TagInterface.TagBlockLayout 
            { 
                public Unknown_Block_7_Unknown_Block_4() 
                {
                    Add(unknown);
                }

                public core.TagInterface.Padding            unknown = new core.TagInterface.Padding(1);
                
                public static readonly Unknown_Block_7_Unknown_Block_4 Layout = new Unknown_Block_7_Unknown_Block_4();
            }

            public class Unknown_Block_7_Unknown_Block_5 : core.TagInterface.TagBlockLayout 
            { 
                public Unknown_Block_7_Unknown_Block_5() 
                {
                    Add(unknown);
                }

                public core.TagInterface.Padding            unknown = new core.TagInterface.Padding(1);
                
                public static readonly Unknown_Block_7_Unknown_Block_5 Layout = new Unknown_Block_7_Unknown_Block_5();
            }
        }

        /// <summary>
        /// One Padding(92) per element.
        /// </summary>
        public class Unknown_Block_8 : core.TagInterface.TagBlockLayout 
        { 
            public Unknown_Block_8() 
            {
                Add(padding1);
            }

            public core.TagInterface.Padding            padding1 = new core.TagInterface.Padding(92);
            
            public static readonly Unknown_Block_8 Layout = new Unknown_Block_8();
        }

        /// <summary>
        /// Three RealFloat fields and a LongInteger, then four child blocks. The Add order places
        /// unknown_block_2, using the unknown_Tag_Block2 layout, before unknown_block, using
        /// unknown_Tag_Block1. Both element layouts are Padding(24), so only their labels and types
        /// differ between those two positions.
        /// </summary>
        public class Unknown_Raw_Block : core.TagInterface.TagBlockLayout 
        { 
            public Unknown_Raw_Block() 
            {
                Add(unknown1);
                Add(unknown2);
                Add(unknown3);
                Add(unknown4);
                Add(raw_data_block);
                Add(unknown_block_2);
                Add(unknown_block);
                Add(unknown_block3);
            }

            public core.TagInterface.RealFloat          unknown1 = new core.TagInterface.RealFloat("unknown");
            public core.TagInterface.RealFloat          unknown2 = new core.TagInterface.RealFloat("unknown");
            public core.TagInterface.RealFloat          unknown3 = new core.TagInterface.RealFloat("unknown");
            public core.TagInterface.LongInteger        unknown4 = new core.TagInterface.LongInteger("unknown");
            /// <summary>
            /// raw_data_block's elements each hold a visual-mesh Raw_Tag_Block followed by
            /// Padding(8).
            /// </summary>
            public core.TagInterface.TagBlock           raw_data_block = new core.TagInterface.TagBlock("Raw Data Tag Block", SBSP.Unknown_Raw_Block.Raw_Data_Tag_Block.Layout, Map.HaloVersionEnum.Halo2);
            public core.TagInterface.TagBlock           unknown_block_2 = new core.TagInterface.TagBlock("unknown_Tag_Block2", SBSP.Unknown_Raw_Block.unknown_Tag_Block2.Layout, Map.HaloVersionEnum.Halo2);
            public core.TagInterface.TagBlock           unknown_block = new core.TagInterface.TagBlock("unknown_Tag_Block1", SBSP.Unknown_Raw_Block.unknown_Tag_Block1.Layout, Map.HaloVersionEnum.Halo2);
            public core.TagInterface.TagBlock           unknown_block3 = new core.TagInterface.TagBlock("unknown_Tag_Block3", SBSP.Unknown_Raw_Block.unknown_Tag_Block3.Layout, Map.HaloVersionEnum.Halo2);
            
            public static readonly Unknown_Raw_Block Layout = new Unknown_Raw_Block();

            /// <summary>
            /// Passes RawDataTypes.H2_sbsp_visualmesh like Cluster does, but with a fresh empty
            /// TagBlockLayout instead of a header class. Each Raw_Data_Tag_Block instance creates
            /// its own empty layout.
            /// </summary>
            public class Raw_Data_Tag_Block : core.TagInterface.TagBlockLayout 
            { 
                public Raw_Data_Tag_Block() 
                {
                    Add(rawdata);
                    Add(padding1);
                }

                public core.TagInterface.Raw_Tag_Block      rawdata = new core.TagInterface.Raw_Tag_Block("Raw Data", Map.HaloVersionEnum.Halo2, core.TagInterface.Data.RawDataTypes.H2_sbsp_visualmesh, new core.TagInterface.TagBlockLayout());
                public core.TagInterface.Padding            padding1 = new core.TagInterface.Padding(8);
                
                public static readonly Raw_Data_Tag_Block Layout = new Raw_Data_Tag_Block();
            }

            /// <summary>
            /// unknown_Tag_Block1 and unknown_Tag_Block2 are separate classes, each holding one
            /// Padding(24). unknown_Tag_Block3 holds Padding(64).
            /// </summary>
            public class unknown_Tag_Block1 : core.TagInterface.TagBlockLayout 
            { 
                public unknown_Tag_Block1() 
                {
                    Add(padding1);
                }

                public core.TagInterface.Padding            padding1 = new core.TagInterface.Padding(24);
                
                public static readonly unknown_Tag_Block1 Layout = new unknown_Tag_Block1();
            }

            public class unknown_Tag_Block2 : core.TagInterface.TagBlockLayout 
            { 
                public unknown_Tag_Block2() 
                {
                    Add(padding1);
                }

                public core.TagInterface.Padding            padding1 = new core.TagInterface.Padding(24);
                
                public static readonly unknown_Tag_Block2 Layout = new unknown_Tag_Block2();
            }

            public class unknown_Tag_Block3 : core.TagInterface.TagBlockLayout 
            { 
                public unknown_Tag_Block3() 
                {
                    Add(padding1);
                }

                public core.TagInterface.Padding            padding1 = new core.TagInterface.Padding(64);
                
                public static readonly unknown_Tag_Block3 Layout = new unknown_Tag_Block3();
            }
        }
    }
}
