/*
 * Reads and writes a tag reference field whose layout depends on the engine version. Halo CE and
 * Halo 1 use a 16-byte form: tag type, string pointer, string length and ident. Halo 2 uses an
 * 8-byte form of tag type and ident. The tag type and ident parts are delegated to HaloTagType and
 * TagIdent, which are also exposed to the property grid under Values.
 */
using System;
using System.Drawing.Design;
using core;
using core.IO;

namespace core.TagInterface
{
    /// <summary>
    /// This is the tag reference which includes a tag type string, a pointer to the
    /// tag path (which needs to be extracted into the tag index before it can be located)
    /// Then follows a tag identifier which is the meta id of the tag reference, which should
    /// help determine if the referenced tag is a duplicate (a tag that is duplicated in the tag index).
    /// </summary>
    public class TagReference : BaseObject
    {
        HaloTagType tagType;
        Pointer StringTranslation;
        TagIdent ident;
        Map.HaloVersionEnum HaloVersion;
        internal int stringlength = 0;

        public TagReference(string name, Map.HaloVersionEnum haloversion)
            : base(name)
        {
            HaloVersion = haloversion;

            tagType = new HaloTagType(name);
            StringTranslation = new Pointer(name);
            ident = new TagIdent(name);

            // Versions other than the three listed leave size unset by this constructor.
            switch (HaloVersion)
            {
                case Map.HaloVersionEnum.HaloCE:
                case Map.HaloVersionEnum.Halo1:
                    this.size = 16;
                break;
                case Map.HaloVersionEnum.Halo2:
                    this.size = 8;
                    break;
            }

            type = BaseObjectType.TagReference;
        }

        public void Read(ref EndianIO.EndianReader BR, MetaInterface.InterfaceMode mode)
        {
            switch (HaloVersion)
            {
                case Map.HaloVersionEnum.HaloCE:
                case Map.HaloVersionEnum.Halo1:
                    tagType.Read(ref BR);
                    StringTranslation.Read(ref BR);
                    stringlength = BR.ReadInt32();
                    Ident.Read(ref BR, mode);
                    break;
                case Map.HaloVersionEnum.Halo2:
                    TagType.Read(ref BR);
                    Ident.Read(ref BR, mode);
       
                    break;
            }
        }

        public void Write(ref EndianIO.EndianWriter BW, MetaInterface.InterfaceMode mode)
        {
            switch (HaloVersion)
            {
                case Map.HaloVersionEnum.HaloCE:
                case Map.HaloVersionEnum.Halo1:
                    tagType.Write(ref BW);
                    // The string pointer is always written through Write(0, 0, ...), whatever
                    // value was read.
                    StringTranslation.Write(0,0, ref BW);

                    if (mode == MetaInterface.InterfaceMode.DecompiledTagMode)
                        stringlength = ident.TagName != "null"? ident.TagName.Length : 0;

                    BW.Write(stringlength);

                    Ident.Write(ref BW, mode);
                    break;
                case Map.HaloVersionEnum.Halo2:
                    TagType.Write(ref BW);
                    Ident.Write(ref BW, mode);
                    break;

            }
        }

        [System.ComponentModel.Category("Values")]
        public TagIdent Ident
        {
            get
            {
                return ident;
            }
        }

        [System.ComponentModel.Category("Values")]
        public HaloTagType TagType
        {
            get
            {
                return tagType;
            }
        }

        /// <summary>
        /// Deep-copies the sub-fields and carries over the offsets, name and type, so the copy
        /// writes the same bytes at the same offsets.
        /// </summary>
        public override BaseObject Clone()
        {
            TagReference baseobject = new TagReference(name, HaloVersion);
            baseobject.tagType = (HaloTagType)tagType.Clone();
            baseobject.StringTranslation = (Pointer)StringTranslation.Clone();
            baseobject.stringlength = stringlength;
            baseobject.ident = (TagIdent)ident.Clone();
            baseobject.SetMetaOffset(this.MetaOffset);
            baseobject.SetOffset(Offset);
            baseobject.SetMapOffset(MapOffset);
            baseobject.Name = this.Name;
            baseobject.SetType(this.Type);
            return baseobject;
        }

    }
}
