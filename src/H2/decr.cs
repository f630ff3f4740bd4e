/*
 * Describes the field layout of a Halo 2 tag record named DECR and of the blocks nested in it, as
 * a tree of TagBlockLayout classes. Each class declares its fields as objects, registers them with
 * Add in its constructor, and exposes one shared instance through a static Layout field. A
 * parent's TagBlock fields take a child's Layout, so from the root the tree reaches the Shaders,
 * Variation (with its own Appearance block), Object Types, Visual Model and Faces layouts.
 */
using System;
using core.TagInterface;

namespace core.H2
{
    public class DECR : TagBlockLayout
    {
        /// <summary>
        /// One shared instance, built when the DECR type is first initialized; every user of
        /// DECR.Layout gets these same field objects.
        /// </summary>
        public static readonly DECR Layout = new DECR();

        /// <summary>
        /// Passing Shaders_Layout.Layout ties this block's records to that nested layout; the
        /// nested class's static field is initialized on first access, so it already exists when
        /// this initializer runs.
        /// </summary>
        public TagBlock Shaders = new TagBlock("Shaders", Shaders_Layout.Layout, Map.HaloVersionEnum.Halo2);
        /// <summary>
        /// Several fields carry the same display string "Unknown", so only the identifier suffix
        /// and the position in the Add sequence tell them apart.
        /// </summary>
        public RealFloat Unknown = new RealFloat("Unknown");
        public RealFloat Unknown_0 = new RealFloat("Unknown");
        public TagBlock Variation = new TagBlock("Variation", Variation_Layout.Layout, Map.HaloVersionEnum.Halo2);
        public TagBlock Object_Types = new TagBlock("Object Types", Object_Types_Layout.Layout, Map.HaloVersionEnum.Halo2);
        public TagBlock Visual_Model = new TagBlock("Visual Model", Visual_Model_Layout.Layout, Map.HaloVersionEnum.Halo2);
        public TagBlock Faces = new TagBlock("Faces", Faces_Layout.Layout, Map.HaloVersionEnum.Halo2);
        /// <summary>
        /// Two paddings, of 8 and 16, sit on either side of the raw block.
        /// </summary>
        public Padding Padding = new Padding("Padding", 8);
        /// <summary>
        /// The raw block gets the H2_DECR raw data type and an empty TagBlockLayout, so it declares
        /// no fields of its own.
        /// </summary>
        public Raw_Tag_Block Visual_Raw = new Raw_Tag_Block("Visual Raw", Map.HaloVersionEnum.Halo2, core.TagInterface.Data.RawDataTypes.H2_DECR, new TagBlockLayout());
        public Padding Padding_0 = new Padding("Padding", 16);

        /// <summary>
        /// Each field is added once, in declaration order; a field that is declared but never
        /// passed to Add is not registered in the layout, so a new field needs both steps.
        /// </summary>
        public DECR()
        {
            Add(Shaders);
            Add(Unknown);
            Add(Unknown_0);
            Add(Variation);
            Add(Object_Types);
            Add(Visual_Model);
            Add(Faces);
            Add(Padding);
            Add(Visual_Raw);
            Add(Padding_0);
        }

        /// <summary>
        /// Each record is a HaloTagType followed by a TagIdent, both given the string "shad".
        /// </summary>
        public class Shaders_Layout : TagBlockLayout
        {
            public static readonly Shaders_Layout Layout = new Shaders_Layout();

            public HaloTagType shad = new HaloTagType("shad");
            public TagIdent shad_0 = new TagIdent("shad");

            public Shaders_Layout()
            {
                Add(shad);
                Add(shad_0);
            }
        }

        public class Variation_Layout : TagBlockLayout
        {
            public static readonly Variation_Layout Layout = new Variation_Layout();

            /// <summary>
            /// Variation records start with a StringID, then a long, a float and the nested
            /// Appearance block.
            /// </summary>
            public StringID Type = new StringID("Type");
            public LongInteger Unknown = new LongInteger("Unknown");
            public RealFloat Unknown_0 = new RealFloat("Unknown");
            public TagBlock Appearance = new TagBlock("Appearance", Appearance_Layout.Layout, Map.HaloVersionEnum.Halo2);

            public Variation_Layout()
            {
                Add(Type);
                Add(Unknown);
                Add(Unknown_0);
                Add(Appearance);
            }

            /// <summary>
            /// Appearance is nested inside Variation, so each Variation record carries its own
            /// Appearance block.
            /// </summary>
            public class Appearance_Layout : TagBlockLayout
            {
                public static readonly Appearance_Layout Layout = new Appearance_Layout();

                public StringID Style = new StringID("Style");
                public LongInteger Unknown = new LongInteger("Unknown");
                public LongInteger Unknown_0 = new LongInteger("Unknown");
                public RealFloat Scale_1 = new RealFloat("Scale 1");
                public RealFloat Scale_2 = new RealFloat("Scale 2");
                public LongInteger Unknown_1 = new LongInteger("Unknown");
                public LongInteger Unknown_2 = new LongInteger("Unknown");
                public RealFloat Unknown_3 = new RealFloat("Unknown");
                public RealFloat Unknown_4 = new RealFloat("Unknown");
                public RealFloat Unknown_5 = new RealFloat("Unknown");

                public Appearance_Layout()
                {
                    Add(Style);
                    Add(Unknown);
                    Add(Unknown_0);
                    Add(Scale_1);
                    Add(Scale_2);
                    Add(Unknown_1);
                    Add(Unknown_2);
                    Add(Unknown_3);
                    Add(Unknown_4);
                    Add(Unknown_5);
                }
            }
        }

        public class Object_Types_Layout : TagBlockLayout
        {
            public static readonly Object_Types_Layout Layout = new Object_Types_Layout();

            public StringID Name = new StringID("Name");
            public LongInteger Unknown = new LongInteger("Unknown");

            public Object_Types_Layout()
            {
                Add(Name);
                Add(Unknown);
            }
        }

        public class Visual_Model_Layout : TagBlockLayout
        {
            public static readonly Visual_Model_Layout Layout = new Visual_Model_Layout();

            /// <summary>
            /// Fourteen floats in this order: X, Y, Z, nine unknowns, then U and V.
            /// </summary>
            public RealFloat X = new RealFloat("X");
            public RealFloat Y = new RealFloat("Y");
            public RealFloat Z = new RealFloat("Z");
            public RealFloat Unknown = new RealFloat("Unknown");
            public RealFloat Unknown_0 = new RealFloat("Unknown");
            public RealFloat Unknown_1 = new RealFloat("Unknown");
            public RealFloat Unknown_2 = new RealFloat("Unknown");
            public RealFloat Unknown_3 = new RealFloat("Unknown");
            public RealFloat Unknown_4 = new RealFloat("Unknown");
            public RealFloat Unknown_5 = new RealFloat("Unknown");
            public RealFloat Unknown_6 = new RealFloat("Unknown");
            public RealFloat Unknown_7 = new RealFloat("Unknown");
            public RealFloat U = new RealFloat("U");
            public RealFloat V = new RealFloat("V");

            public Visual_Model_Layout()
            {
                Add(X);
                Add(Y);
                Add(Z);
                Add(Unknown);
                Add(Unknown_0);
                Add(Unknown_1);
                Add(Unknown_2);
                Add(Unknown_3);
                Add(Unknown_4);
                Add(Unknown_5);
                Add(Unknown_6);
                Add(Unknown_7);
                Add(U);
                Add(V);
            }
        }

        public class Faces_Layout : TagBlockLayout
        {
            public static readonly Faces_Layout Layout = new Faces_Layout();

            /// <summary>
            /// Each Faces record is a single ShortInteger.
            /// </summary>
            public ShortInteger Verticie_Index__Number_ = new ShortInteger("Verticie Index #");

            public Faces_Layout()
            {
                Add(Verticie_Index__Number_);
            }
        }
    }
}
