/*
 * Describes tag types and two fixed-size bound fields used in tag layouts. TagDefinition ties a
 * tag type code, an ID and an extension to a hard-coded layout, to an XML layout loaded from a
 * file, or to both. Its Mode decides which of the two Layout returns. RealBounds reads and writes
 * a min/max float pair, and Model_Bounds chains five of them in X, Y, Z, U, V order.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Design;
using System.Xml.Serialization;
using System.ComponentModel;
using static core.IO.EndianIO;
using core.H1;
using core.H2;

namespace core.TagInterface
{
    public class TagDefinition
    {
        public enum TagMode { XML, Hard_Coded };
        /// <summary>
        /// Defaults to Hard_Coded, so an instance built with the parameterless constructor returns
        /// a null Layout until a hard-coded layout is set, or until XML mode is chosen with an XML
        /// layout set.
        /// </summary>
        TagMode mode = TagMode.Hard_Coded;

        string filepath;
        string tagType;
        TagBlockLayout xml_layout;
        TagBlockLayout hard_coded_layout;
        short iD; string extension;

        /// <summary>
        /// Mode can be changed after construction; the chosen layout is returned as stored, and the
        /// XML file is not read again.
        /// </summary>
        public TagBlockLayout Layout { get { if (mode == TagMode.XML) return xml_layout; else return hard_coded_layout; } }

        public TagBlockLayout XML_Layout { get { return xml_layout; } set { xml_layout = value; } }
        public TagBlockLayout Hard_Coded_Layout { get { return hard_coded_layout; } set { hard_coded_layout = value; } }
        public TagMode Mode { get { return mode; } set { mode = value; } }
        public string TagType { get { return tagType; } }
        public string Extension { get { return extension; } }
        public short ID { get { return iD; } }
        public string FilePath { get { return filepath; } set { filepath = value; } }

        public TagDefinition() { }
        public TagDefinition(string tagtype, TagBlockLayout layout, short id, string extension)
        {
            this.tagType = tagtype;
            this.hard_coded_layout = layout;
            this.extension = extension;
            this.iD = id;
            this.mode = TagMode.Hard_Coded;
        }
        public TagDefinition(string tagtype, string filepath, short id, string extension)
        {
            this.tagType = tagtype;
            this.filepath = filepath;
            this.xml_layout = EntIO.ReadEnt(filepath);
            this.extension = extension;
            this.iD = id;
            this.mode = TagMode.XML;
        }
        /// <summary>
        /// Both layouts are filled here: the file at layout_filepath is read whatever mode is
        /// passed, so switching Mode later needs no further load.
        /// </summary>
        public TagDefinition(string tagtype, TagBlockLayout hard_coded_layout, string layout_filepath, short id, string extension, TagMode mode)
        {
            tagType = tagtype;
            this.hard_coded_layout = hard_coded_layout;
            this.extension = extension;
            this.filepath = layout_filepath;
            this.xml_layout = EntIO.ReadEnt(filepath);
            this.iD = id;
            this.mode = mode;
        }

    }
    /// <summary>
    /// Occupies 8 bytes: Read and Write handle min and then max as two floats, in the same order,
    /// through the endian reader and writer.
    /// </summary>
    public class RealBounds : BaseObject
    {
        float min, max;

        public RealBounds(string name) : base(name)
        {
            size = 8;
            type = BaseObjectType.RealBounds;
        }
        public void Read(ref EndianReader BR)
        {
            min = BR.ReadSingle();
            max = BR.ReadSingle();
        }
        public void Write(ref EndianWriter BW)
        {
            BW.Write(min);
            BW.Write(max);
        }

        [Category("Values")]
        public float Minimum_Bounds { get { return min; } set { min = value; } }
        public float Maximum_Bounds { get { return max; } set { max = value; } }

        /// <summary>
        /// Builds a new instance with the same values, the same meta, local and map offsets, and
        /// the same name and type.
        /// </summary>
        public override BaseObject Clone()
        {
            RealBounds o = new RealBounds(name);
            o.min = this.min;
            o.max = this.max;
            o.SetMetaOffset(this.MetaOffset);
            o.SetOffset(this.Offset);
            o.SetMapOffset(this.MapOffset);
            o.Name = this.Name;
            o.SetType(this.Type);
            return o;
        }
    }

    /// <summary>
    /// Its size of 40 is five RealBounds of 8 bytes each, read and written in the order X, Y, Z, U,
    /// V.
    /// </summary>
    public class Model_Bounds : BaseObject
    {
        RealBounds x = new RealBounds("X");
        RealBounds y = new RealBounds("Y");
        RealBounds z = new RealBounds("Z");
        RealBounds u = new RealBounds("U");
        RealBounds v = new RealBounds("V");

        public Model_Bounds(string name) : base(name)
        {
            size = 40;
            type = BaseObjectType.Model_Bounds;
        }

        public void Read(ref EndianReader BR)
        {
            x.Read(ref BR);
            y.Read(ref BR);
            z.Read(ref BR);
            u.Read(ref BR);
            v.Read(ref BR);
        }
        public void Write(ref EndianWriter BW)
        {
            x.Write(ref BW);
            y.Write(ref BW);
            z.Write(ref BW);
            u.Write(ref BW);
            v.Write(ref BW);
        }

        #region Fields

        [Category("Values")]
        public RealBounds X { get { return x; } set { x = value; } }
        [Category("Values")]
        public RealBounds Y { get { return y; } set { y = value; } }
        [Category("Values")]
        public RealBounds Z { get { return z; } set { z = value; } }
        [Category("Values")]
        public RealBounds U { get { return u; } set { u = value; } }
        [Category("Values")]
        public RealBounds V { get { return v; } set { v = value; } }

        #endregion

        /// <summary>
        /// The five RealBounds are assigned by reference, so the clone and the source share them:
        /// setting X.Minimum_Bounds on one is seen through the other.
        /// </summary>
        public override BaseObject Clone()
        {
            Model_Bounds o = new Model_Bounds(name);
            o.x = this.x;
            o.y = this.y;
            o.z = this.z;
            o.u = this.u;
            o.v = this.v;
            o.SetMetaOffset(this.MetaOffset);
            o.SetOffset(this.Offset);
            o.SetMapOffset(this.MapOffset);
            o.Name = this.Name;
            o.SetType(this.Type);
            return o;
        }
    }
}
