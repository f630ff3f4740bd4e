/*
 * Describes the layout of a second-generation weat tag as a tree of typed elements. The outer weat
 * layout holds two tag blocks, Particle and Fog Layer/Plane, whose entries follow the nested
 * Particle_Layout and Fog_Layer_Plane_Layout. After those blocks come runs of integer, float,
 * padding and force fields. Each layout class declares its elements as instance fields and
 * registers them with Add in its constructor, in the same sequence as the declarations. Each class
 * also keeps one shared instance in a static Layout field, and the outer tag blocks are given the
 * shared nested instances.
 */
using core.TagInterface;
using static core.IO.EndianIO;
using static core.TagInterface.Data;
using core.GUI;

namespace core.H2
{
    /// <summary>
    /// Many labels repeat, such as Unknown and Padding, so the field names carry numeric suffixes
    /// to stay distinct; a label alone does not identify an element.
    /// </summary>
    public class weat : TagBlockLayout
    {
        /// <summary>
        /// One shared instance, built when the class is first used; each new weat still gets its
        /// own element objects, since every element is an instance field.
        /// </summary>
        static public readonly weat Layout = new weat();
        /// <summary>
        /// Layout for one entry of the Particle block: a bitmap reference, spawn spread and
        /// distance values, speed, two size scales and a raw data element, with unknown and padding
        /// elements kept in place between them.
        /// </summary>
        public class Particle_Layout : TagBlockLayout 
        {
            /// <summary>
            /// The outer Particle TagBlock is built with this instance, so every weat shares one
            /// particle entry layout object.
            /// </summary>
            static public readonly Particle_Layout Layout = new Particle_Layout();
            
            /// <summary>
            /// A bitmap reference is two elements with the same label: a HaloTagType first and a
            /// TagIdent right after it, kept adjacent and in this order both here and in the Add
            /// calls.
            /// </summary>
            public HaloTagType Particle_Bitmap = new HaloTagType("Particle Bitmap");
            public TagIdent Particle_Bitmap_0 = new TagIdent("Particle Bitmap");
            public RealFloat Spawn_Spread_L_R = new RealFloat("Spawn Spread L/R");
            public RealFloat Spawn_Spread_U_D = new RealFloat("Spawn Spread U/D");
            public RealFloat Spawn_Distance_Max = new RealFloat("Spawn Distance Max");
            public RealFloat Spawn_Distance_Min = new RealFloat("Spawn Distance Min");
            public RealFloat Speed = new RealFloat("Speed");
            public RealFloat Friction_Question_Mark_ = new RealFloat("Friction?");
            public RealFloat Unknown = new RealFloat("Unknown");
            /// <summary>
            /// The doubled backslash is a C# escape, so the label has a single backslash between
            /// Size and Scale.
            /// </summary>
            public RealFloat Primary_Particle_Size_Scale  = new RealFloat("Primary Particle Size\\Scale");
            public RealFloat Secondary_Particle_Size_Scale  = new RealFloat("Secondary Particle Size\\Scale");
            public LongInteger Unknown_0 = new LongInteger("Unknown");
            /// <summary>
            /// The second argument of Padding is its length: 0x10 (16) here, then 0x8 (8) and 0x4
            /// (4) further down.
            /// </summary>
            public Padding Padding = new Padding("Padding", 0x10);
            /// <summary>
            /// The raw block is tied to the Halo2 version and the H2_weat raw type, and it is given
            /// a fresh TagBlockLayout to which nothing is added here.
            /// </summary>
            public Raw_Tag_Block Visual_Raw = new Raw_Tag_Block("Visual Raw", Map.HaloVersionEnum.Halo2, RawDataTypes.H2_weat, new TagBlockLayout());
            public Padding Padding_0 = new Padding("Padding", 0x8);
            public LongInteger Unknown_1 = new LongInteger("Unknown");
            public RealFloat Unknown_2 = new RealFloat("Unknown");
            public RealFloat Unknown_3 = new RealFloat("Unknown");
            public RealFloat Unknown_4 = new RealFloat("Unknown");
            public RealFloat Unknown_5 = new RealFloat("Unknown");
            public Padding Padding_1 = new Padding("Padding", 0x4);
            public LongInteger Unknown_6 = new LongInteger("Unknown");
            public RealFloat Unknown_7 = new RealFloat("Unknown");
           /// <summary>
           /// Adds all 23 elements in declaration order; adding, removing or moving an element
           /// means changing both the field list and this sequence so that they keep matching.
           /// </summary>
           public Particle_Layout()
            {
                Add(Particle_Bitmap);
                Add(Particle_Bitmap_0);
                Add(Spawn_Spread_L_R);
                Add(Spawn_Spread_U_D);
                Add(Spawn_Distance_Max);
                Add(Spawn_Distance_Min);
                Add(Speed);
                Add(Friction_Question_Mark_);
                Add(Unknown);
                Add(Primary_Particle_Size_Scale );
                Add(Secondary_Particle_Size_Scale );
                Add(Unknown_0);
                Add(Padding);
                Add(Visual_Raw);
                Add(Padding_0);
                Add(Unknown_1);
                Add(Unknown_2);
                Add(Unknown_3);
                Add(Unknown_4);
                Add(Unknown_5);
                Add(Padding_1);
                Add(Unknown_6);
                Add(Unknown_7);
            }
        };
        /// <summary>
        /// Layout for one entry of the Fog Layer/Plane block: three layer map references, per-layer
        /// movement on three axes, per-layer scales, density and transparency values, total color
        /// components and a large trailing padding.
        /// </summary>
        public class Fog_Layer_Plane_Layout : TagBlockLayout 
        {
            static public readonly Fog_Layer_Plane_Layout Layout = new Fog_Layer_Plane_Layout();

            /// <summary>
            /// Each of the three layer maps is a HaloTagType followed by a TagIdent with the same
            /// label, as with the particle bitmap.
            /// </summary>
            public HaloTagType First_Layer_Map = new HaloTagType("First Layer Map");
            public TagIdent First_Layer_Map_0 = new TagIdent("First Layer Map");
            public HaloTagType Second_Layer_Map = new HaloTagType("Second Layer Map");
            public TagIdent Second_Layer_Map_0 = new TagIdent("Second Layer Map");
            public HaloTagType Third_Layer_Map = new HaloTagType("Third Layer Map");
            public TagIdent Third_Layer_Map_0 = new TagIdent("Third Layer Map");
            public RealFloat Unknown = new RealFloat("Unknown");
            public RealFloat Unknown_0 = new RealFloat("Unknown");
            public RealFloat Unknown_1 = new RealFloat("Unknown");
            /// <summary>
            /// Movement comes in three values per layer (left/right, diagonal, up/down), listed for
            /// layer 1, then 2, then 3; the scales, question-marked pairs and densities that follow
            /// keep the same layer order.
            /// </summary>
            public RealFloat Layer_1_Left_Right_Movement = new RealFloat("Layer 1 Left\\Right Movement");
            public RealFloat Layer_1_Diagonal_Movement = new RealFloat("Layer 1 Diagonal Movement");
            public RealFloat Layer_1_Up_Down_Movement = new RealFloat("Layer 1 Up\\Down Movement");
            public RealFloat Layer_2_Left_Right_Movement = new RealFloat("Layer 2 Left\\Right Movement");
            public RealFloat Layer_2_Diagonal_Movement = new RealFloat("Layer 2 Diagonal Movement");
            public RealFloat Layer_2_Up_Down_Movement = new RealFloat("Layer 2 Up\\Down Movement");
            public RealFloat Layer_3_Left_Right_Movement = new RealFloat("Layer 3 Left\\Right Movement");
            public RealFloat Layer_3_Diagonal_Movement = new RealFloat("Layer 3 Diagonal Movement");
            public RealFloat Layer_3_Up_Down_Movement = new RealFloat("Layer 3 Up\\Down Movement");
            public RealFloat Layer_1_Scale = new RealFloat("Layer 1 Scale");
            public RealFloat Layer_2_Scale = new RealFloat("Layer 2 Scale");
            public RealFloat Layer_3_Scale = new RealFloat("Layer 3 Scale");
            /// <summary>
            /// Each layer has two question-marked floats followed by a 0x4 padding element,
            /// repeated for layers 1 to 3.
            /// </summary>
            public RealFloat Layer_1__Question_Mark_ = new RealFloat("Layer 1 ?");
            public RealFloat Layer_1__Question_Mark__0 = new RealFloat("Layer 1 ?");
            public Padding Padding = new Padding("Padding", 0x4);
            public RealFloat Layer_2__Question_Mark_ = new RealFloat("Layer 2 ?");
            public RealFloat Layer_2__Question_Mark__0 = new RealFloat("Layer 2 ?");
            public Padding Padding_0 = new Padding("Padding", 0x4);
            public RealFloat Layer_3__Question_Mark_ = new RealFloat("Layer 3 ?");
            public RealFloat Layer_3__Question_Mark__0 = new RealFloat("Layer 3 ?");
            public Padding Padding_1 = new Padding("Padding", 0x4);
            public RealFloat Total_Size_Something1 = new RealFloat("Total Size Something1");
            public RealFloat Total_Size_Something2 = new RealFloat("Total Size Something2");
            public RealFloat Min_Question_Mark_ = new RealFloat("Min?");
            public RealFloat Max_Question_Mark_ = new RealFloat("Max?");
            public RealFloat First_Layer_Density_Transparency = new RealFloat("First Layer Density\\Transparency");
            public RealFloat Second_Layer_Density_Transparency = new RealFloat("Second Layer Density\\Transparency");
            public RealFloat Third_Layer_Density_Transparency = new RealFloat("Third Layer Density\\Transparency");
            public LongInteger Unknown_2 = new LongInteger("Unknown");
            public RealFloat Total_R = new RealFloat("Total R");
            public RealFloat Total_G = new RealFloat("Total G");
            public RealFloat Total_B = new RealFloat("Total B");
            public RealFloat Unknown_3 = new RealFloat("Unknown");
            public RealFloat Unknown_4 = new RealFloat("Unknown");
            public RealFloat Unknown_5 = new RealFloat("Unknown");
            public RealFloat Unknown_6 = new RealFloat("Unknown");
            public RealFloat Unknown_7 = new RealFloat("Unknown");
            public RealFloat Unknown_8 = new RealFloat("Unknown");
            public RealFloat Unknown_9 = new RealFloat("Unknown");
            public RealFloat Unknown_10 = new RealFloat("Unknown");
            public RealFloat Unknown_11 = new RealFloat("Unknown");
            /// <summary>
            /// A trailing padding of 0x2E0 (736) ends each fog entry; it is far larger than any
            /// other padding in this file.
            /// </summary>
            public Padding Padding_2 = new Padding("Padding", 0x2E0);
            /// <summary>
            /// Registers all 51 elements in declaration order, from First_Layer_Map to Padding_2.
            /// </summary>
            public Fog_Layer_Plane_Layout()
            {
                Add(First_Layer_Map);
                Add(First_Layer_Map_0);
                Add(Second_Layer_Map);
                Add(Second_Layer_Map_0);
                Add(Third_Layer_Map);
                Add(Third_Layer_Map_0);
                Add(Unknown);
                Add(Unknown_0);
                Add(Unknown_1);
                Add(Layer_1_Left_Right_Movement);
                Add(Layer_1_Diagonal_Movement);
                Add(Layer_1_Up_Down_Movement);
                Add(Layer_2_Left_Right_Movement);
                Add(Layer_2_Diagonal_Movement);
                Add(Layer_2_Up_Down_Movement);
                Add(Layer_3_Left_Right_Movement);
                Add(Layer_3_Diagonal_Movement);
                Add(Layer_3_Up_Down_Movement);
                Add(Layer_1_Scale);
                Add(Layer_2_Scale);
                Add(Layer_3_Scale);
                Add(Layer_1__Question_Mark_);
                Add(Layer_1__Question_Mark__0);
                Add(Padding);
                Add(Layer_2__Question_Mark_);
                Add(Layer_2__Question_Mark__0);
                Add(Padding_0);
                Add(Layer_3__Question_Mark_);
                Add(Layer_3__Question_Mark__0);
                Add(Padding_1);
                Add(Total_Size_Something1);
                Add(Total_Size_Something2);
                Add(Min_Question_Mark_);
                Add(Max_Question_Mark_);
                Add(First_Layer_Density_Transparency);
                Add(Second_Layer_Density_Transparency);
                Add(Third_Layer_Density_Transparency);
                Add(Unknown_2);
                Add(Total_R);
                Add(Total_G);
                Add(Total_B);
                Add(Unknown_3);
                Add(Unknown_4);
                Add(Unknown_5);
                Add(Unknown_6);
                Add(Unknown_7);
                Add(Unknown_8);
                Add(Unknown_9);
                Add(Unknown_10);
                Add(Unknown_11);
                Add(Padding_2);
            }
        };
        /// <summary>
        /// The Particle block's entries follow the shared Particle_Layout.Layout; reading that
        /// field makes sure the nested class's static instance exists before the block is built.
        /// </summary>
        public TagBlock Particle = new TagBlock("Particle", weat.Particle_Layout.Layout, Map.HaloVersionEnum.Halo2);
        public TagBlock Fog_Layer_Plane = new TagBlock("Fog Layer/Plane", weat.Fog_Layer_Plane_Layout.Layout, Map.HaloVersionEnum.Halo2);
        public RealFloat Unknown = new RealFloat("Unknown");
        /// <summary>
        /// Global Fog Speed? is a LongInteger while most of its neighbours are RealFloat; changing
        /// its element class changes how the stored value is read, not only the label.
        /// </summary>
        public LongInteger Global_Fog_Speed_Question_Mark_ = new LongInteger("Global Fog Speed?");
        public LongInteger Unknown_0 = new LongInteger("Unknown");
        public LongInteger Unknown_1 = new LongInteger("Unknown");
        public RealFloat Unknown_2 = new RealFloat("Unknown");
        public RealFloat Unknown_3 = new RealFloat("Unknown");
        public RealFloat Unknown_4 = new RealFloat("Unknown");
        public LongInteger Unknown_5 = new LongInteger("Unknown");
        public Padding Padding = new Padding("Padding", 0xC);
        public LongInteger Unknown_6 = new LongInteger("Unknown");
        public LongInteger Unknown_7 = new LongInteger("Unknown");
        public LongInteger Unknown_8 = new LongInteger("Unknown");
        public RealFloat Unknown_9 = new RealFloat("Unknown");
        public RealFloat Unknown_10 = new RealFloat("Unknown");
        public RealFloat Unknown_11 = new RealFloat("Unknown");
        public RealFloat Unknown_12 = new RealFloat("Unknown");
        public RealFloat Unknown_13 = new RealFloat("Unknown");
        public LongInteger Unknown_14 = new LongInteger("Unknown");
        public LongInteger Unknown_15 = new LongInteger("Unknown");
        public LongInteger Unknown_16 = new LongInteger("Unknown");
        public LongInteger Unknown_17 = new LongInteger("Unknown");
        public LongInteger Unknown_18 = new LongInteger("Unknown");
        public RealFloat Unknown_19 = new RealFloat("Unknown");
        public LongInteger Unknown_20 = new LongInteger("Unknown");
        public LongInteger Unknown_21 = new LongInteger("Unknown");
        public Padding Padding_0 = new Padding("Padding", 0x10);
        /// <summary>
        /// Gravity, the two studder values and the up and down draft forces form a group of five
        /// floats, followed by a 0xC padding and one last unknown float; the labels keep their
        /// spelling exactly as written.
        /// </summary>
        public RealFloat BG_Inital_gravity = new RealFloat("BG Inital gravity");
        public RealFloat Front_Back_Studder = new RealFloat("Front/Back Studder");
        public RealFloat Left_Right_Studder = new RealFloat("Left/Right Studder");
        public RealFloat Up_Darft_Force = new RealFloat("Up Darft Force");
        public RealFloat Down_Darft_Force = new RealFloat("Down Darft Force");
        public Padding Padding_1 = new Padding("Padding", 0xC);
        public RealFloat Unknown_22 = new RealFloat("Unknown");
        /// <summary>
        /// Registers the 35 outer elements in declaration order, with the two tag blocks first and
        /// Unknown_22 last.
        /// </summary>
        public weat()
        {
            Add(Particle);
            Add(Fog_Layer_Plane);
            Add(Unknown);
            Add(Global_Fog_Speed_Question_Mark_);
            Add(Unknown_0);
            Add(Unknown_1);
            Add(Unknown_2);
            Add(Unknown_3);
            Add(Unknown_4);
            Add(Unknown_5);
            Add(Padding);
            Add(Unknown_6);
            Add(Unknown_7);
            Add(Unknown_8);
            Add(Unknown_9);
            Add(Unknown_10);
            Add(Unknown_11);
            Add(Unknown_12);
            Add(Unknown_13);
            Add(Unknown_14);
            Add(Unknown_15);
            Add(Unknown_16);
            Add(Unknown_17);
            Add(Unknown_18);
            Add(Unknown_19);
            Add(Unknown_20);
            Add(Unknown_21);
            Add(Padding_0);
            Add(BG_Inital_gravity);
            Add(Front_Back_Studder);
            Add(Left_Right_Studder);
            Add(Up_Darft_Force);
            Add(Down_Darft_Force);
            Add(Padding_1);
            Add(Unknown_22);
        }
    }
    
  
}
