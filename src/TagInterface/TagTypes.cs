/*
 * Defines the two fields that make up a tag reference. TagIdent is a 4-byte ident that can be
 * resolved against a loaded Map to a tag number, name and type. HaloTagType is a 4-character tag
 * type stored with its characters reversed. Unresolved or cleared values use the string "null"
 * rather than a null reference. Resolution sets ident, name and type together so they stay
 * consistent. Both classes copy their value and offsets in Clone.
 */
using System;
using System.Drawing.Design;
using System.Windows.Forms;
using System.IO;

namespace core.TagInterface
{
    /// <summary>
    /// This class represents a tag identifier
    /// it holds references the a tag
    /// </summary>
    /// 
    [System.ComponentModel.TypeConverter(typeof(MetaInterface.BaseObjectConverter))]
    public class TagIdent : BaseObject
    {
        protected int ident;
        /// <summary>
        /// These defaults mark an unresolved ident: tag number -1 and the string "null" for type
        /// and name.
        /// </summary>
        protected int tagNumber = -1;
        protected string tagType = "null";
        protected string tagName = "null";

        public TagIdent(string name)
            : base(name)
        {
            size = 4;
            type = BaseObjectType.TagIdent;
        }

        public void Read(ref core.IO.EndianIO.EndianReader BR, MetaInterface.InterfaceMode mode)
        {
                // The mode is ignored; the ident is always read as a raw 32-bit value.
                ident = BR.ReadInt32();
        }

        public void Load(Map map)
        {
            // 0 and -1 both mean no reference, and all fields keep their previous values.
            if (ident == -1 || ident == 0)
                return;
            
                // On a match, the map's own ident, name and type replace the stored values.
                tagNumber = map.FindMetaByID(ident);
                if (tagNumber != -1)
                {
                    ident = map.Meta[TagNumber].Ident;
                    tagName = map.FileName[tagNumber].Name;
                    tagType = map.Meta[TagNumber].TagType;
                }
                else
                {
                    // For an ident the map does not know, the message names the owning tag when
                    // one is found at this field's map offset. It is shown in a modal box, and
                    // then the reference is cleared to -1 and "null".
                    string str = "Broken Tag Reference(" + name + ")";
                    int mn = map.FindMetaByOffset(this.mapOffset);
                    if (mn != -1)
                        str += "in " + map.Meta[mn].TagType + " - " + map.FileName[mn].Name + " at " + this.MetaOffset.ToString("X");

                    MessageBox.Show(str);

                    ident = -1;
                    tagName = "null";
                    tagType = "null";
                }
        }

        /// <summary>
        /// Resolves by tag type and name instead of by ident. A miss clears the reference in the
        /// same way as a broken ident, but shows no message.
        /// </summary>
        public void Load(Map map, string tagtype, string name)
        {
            tagNumber = map.FindByNameAndTagType(tagtype, name);
            if (tagNumber != -1)
            {
                ident = map.Meta[TagNumber].Ident;
                tagName = name;
                tagType = tagtype;
            }
            else
            {
                ident = -1;
                tagName = "null";
                tagType = "null";
            }
        }

        public void Write(ref core.IO.EndianIO.EndianWriter BW, MetaInterface.InterfaceMode mode)
        {
            // Outside compiled mode this writes the length of the Halo 2 meta path for the tag, or
            // -1 when no name is set, rather than the ident itself.
            if (mode != MetaInterface.InterfaceMode.CompiledTagMode)
            {
                if (tagName != "null")
                {
                    string path = Tag_Layouts.GetMetaPath(this.TagName, this.TagType, Map.HaloVersionEnum.Halo2);
                    BW.Write(path.Length);
                }
                else
                    BW.Write(-1);
            }
            else
            {
                BW.Write(ident);
            }
        }

        /// <summary>
        /// Always builds the path as Halo 2, whatever version the owning reference uses.
        /// </summary>
        public string GetTagPath()
        {
			string Path = Tag_Layouts.GetMetaPath(this.TagName, this.TagType, Map.HaloVersionEnum.Halo2);
			return Path;
        }

        public int Ident
        {
            get
            {
                return ident;
            }
            set
            {
                ident = value;
            }
        }

        /// <summary>
        /// Read-only; it is set only by the Load methods and Clone.
        /// </summary>
        public int TagNumber
        {
            get
            {
                return tagNumber;
            }
        }

        [System.ComponentModel.TypeConverter(typeof(MetaInterface.TagTypeConverter))]
        public string TagType
        {
            get
            {
                return tagType;
            }
            set
            {
                tagType = value;
            }
        }

        [System.ComponentModel.TypeConverter(typeof(MetaInterface.TagReferenceConverter))]
        public string TagName
        {
            get
            {
                return tagName;
            }
            set
            {
                tagName = value;
            }
        }

        public override BaseObject Clone()
        {
            TagIdent baseobject = new TagIdent(name);
            baseobject.ident = ident;
            baseobject.tagNumber = tagNumber;
            baseobject.tagType = tagType;
            baseobject.tagName = tagName;
            baseobject.SetMetaOffset(this.MetaOffset);
            baseobject.SetOffset(Offset);
            baseobject.SetMapOffset(MapOffset);
            baseobject.Name = this.Name;
            baseobject.SetType(this.Type);
            return baseobject;
        }
    }

    /// <summary>
    /// Represents a tag type automatically byte swapped in reading and writing
    /// </summary>
    public class HaloTagType : BaseObject
    {
        public string TagType;

        public HaloTagType(string name)
            : base(name)
        {
            size = 4;
            type = BaseObjectType.HaloTagType;
        }

        public void Read(ref core.IO.EndianIO.EndianReader BR)
        {
            // String resolves to core.TagInterface.String here, not System.String, because this
            // code sits in that namespace. The four characters are reversed, so stored "mtib"
            // reads as "bitm".
            char[] e = String.ReadString(ref BR, 4).ToCharArray();
            Array.Reverse(e);
            TagType = new string(e);
            // This four-character marker is mapped to "null"; Write turns "null" into -1.
            if (TagType == "ÿÿÿÿ")
                TagType = "null";
        }

        public void Write(ref core.IO.EndianIO.EndianWriter BW)
        {
            // An empty type writes the integer 0, "null" writes -1, and any other value writes its
            // characters in reverse order.
            if ((TagType != "null") && TagType != "")
            {
                char[] e = TagType.ToCharArray();
                Array.Reverse(e);
                BW.Write(e);
            }
            else if (TagType == "")
            {
                BW.Write(0);
            }
            else
            {
                BW.Write(-1);
            }
        }

        public override BaseObject Clone()
        {
            HaloTagType baseobject = new HaloTagType(name);
            baseobject.TagType = TagType;
            baseobject.SetMetaOffset(this.MetaOffset);
            baseobject.SetOffset(Offset);
            baseobject.SetMapOffset(MapOffset);
            baseobject.Name = this.Name;
            baseobject.SetType(this.Type);
            return baseobject;
        }
    }
}
