/*
 * Converts tag layouts between three forms: an XML plugin description, the in-memory
 * TagBlockLayout tree of TagInterface entries, and generated C# source that rebuilds such a tree.
 * ReadEnt opens a file and passes one XmlTextReader to EntReader. EntReader walks the elements,
 * recurses into a nested layout at each tagblock or struct element, returns on its end tag, and
 * lets GetBits consume the option children of a bitmask element. WriteXMLEnt and RecursiveWriteXML
 * walk a layout depth first and emit one element per entry, with blocks nested. WriteCSClassEnt
 * and RecursiveWriteCSClass instead emit one class per layout, with a field per entry, a
 * constructor that adds those fields in order, and a nested class per block. Reading also uses
 * static fields: a fixed version for version-dependent entries, and class names taken from plugin
 * elements, which keep their values between calls.
 */
using System;
using System.Collections.Generic;
using System.Text;

using System.Xml;
using System.Windows.Forms;
using System.IO;

namespace core
{
    /// <summary>
    /// Every member is static, and the three fields below are read or set by EntReader and keep
    /// their values from one call to the next.
    /// </summary>
    public sealed class EntIO
    {
        // Plugin files hold second-generation layouts, so fields read from them whose size
        // depends on the version are made for that one.
        private static Map.HaloVersionEnum MapType = Map.HaloVersionEnum.Halo2;
        /// <summary>
        /// Set from the class attribute of each plugin element that EntReader meets; if neither
        /// Class nor class is present it becomes null.
        /// </summary>
        private static string TagType = "";
        /// <summary>
        /// Replaced only when a plugin element carries FullClassName; otherwise the value from the
        /// initializer, or from an earlier read in the same process, is kept.
        /// </summary>
        private static string ExtendedTagType = "Not_Another_Noob_Editing_Plugins";

        /// <summary>
        /// Returns the layout described by the plugin file, or null if anything throws while
        /// opening or parsing it. That includes a file that cannot be opened, malformed XML, a
        /// RawDataType that Enum.Parse rejects, a missing tagblockindex type, or a number that
        /// int.Parse rejects. WriteXMLEnt and WriteCSClassEnt take a null layout as an empty one.
        /// </summary>
        public static core.TagInterface.TagBlockLayout ReadEnt(string inputFilePath)
        {
            try
            {
                System.IO.FileStream fs = new FileStream(inputFilePath, FileMode.Open, FileAccess.Read);
                XmlTextReader xtr = new XmlTextReader(fs);
                // With no resolver set, a DTD or external entity named in the file is not fetched
                // while parsing.
                xtr.XmlResolver = null;
                // Whitespace nodes are dropped, so the indentation that WriteXMLEnt adds produces
                // no nodes for EntReader or GetBits to step over.
                xtr.WhitespaceHandling = WhitespaceHandling.None;
                // The top call consumes the document. It returns at the plugin end tag, at a block
                // or struct end tag that no nested call has taken, or at end of input.
                core.TagInterface.TagBlockLayout TBO = EntReader(ref xtr);
                xtr.Close();
                fs.Close();
                return TBO;

            }
            catch { return null; }

        }
        /// <summary>
        /// Reads child elements into one layout until the end tag of "struct", "tagblock" or
        /// "plugin". A "tagblock" recurses here with the same reader, so its child elements go into
        /// the nested layout and reading resumes in the parent after the nested end tag. Start and
        /// end tags match in any case. Unknown element names are skipped without error.
        /// </summary>
        private static core.TagInterface.TagBlockLayout EntReader(ref XmlTextReader xtr)
        {

            // The layout this call fills; each nested block gets its own layout from a recursive
            // call.
            core.TagInterface.TagBlockLayout TagInterface = new core.TagInterface.TagBlockLayout(false);
            // Set by a matching end tag and tested after the switch, because a break inside the
            // switch only leaves the switch and not the read loop.
            bool breakings = false;
            while (xtr.Read())
            {



                // Node types are compared by their enum names. Node types other than Element and
                // EndElement, such as the XML declaration, comments or text, pass through the loop
                // with no effect.
                switch (xtr.NodeType.ToString())
                {

                    case "Element":
                        // Element names are lower-cased before matching, so Plugin, TagBlock and
                        // tagblock all match. Attribute names are not lower-cased, so name, Size,
                        // Length, RawDataType and type must be spelled exactly as they are read
                        // here.
                        switch (xtr.Name.ToLower())
                        {
                            // A plugin element adds no entry and only updates the static
                            // class-name fields. It may appear at any depth, and a later one
                            // overwrites what an earlier one set.
                            case "plugin":
                                {
                                    string EntFullClassName = xtr.GetAttribute("FullClassName");
                                    string EntClass = xtr.GetAttribute("Class");
                                    ExtendedTagType = (EntFullClassName == null)? ExtendedTagType : EntFullClassName;
                                    // Class is tried before class. For a Plugin element written by
                                    // WriteXMLEnt, Class holds the output file's name without its
                                    // extension.
                                    TagType = (EntClass == null) ? xtr.GetAttribute("class") : EntClass;
                                }
                                break;
                            case "angle":
                                {
                                    // Most entries take only the name attribute. If it is absent
                                    // the entry is built with a null name, which
                                    // RecursiveWriteCSClass later turns into an unknown_N field
                                    // name.
                                    TagInterface.Add(new core.TagInterface.Angle(xtr.GetAttribute("name")));
                                    break;
                                }
                            case "bitmaskflags":
                                {
                                    // bitmaskflags and longflags both give Long flags with no
                                    // bits; only the bitmask, bitmask32, bitmask16 and bitmask8
                                    // elements read option children.
                                    TagInterface.Add(new core.TagInterface.Flags(xtr.GetAttribute("name"), core.TagInterface.Flags.BitmaskTypeEnum.Long));
                                    break;
                                }
                            case "byteflags":
                                {
                                    // ByteFlags, WordFlags and LongFlags are the element names
                                    // RecursiveWriteXML writes for a Flags entry, so the width of
                                    // a written flags entry is chosen again here.
                                    TagInterface.Add(new core.TagInterface.Flags(xtr.GetAttribute("name"), core.TagInterface.Flags.BitmaskTypeEnum.Byte));
                                    break;
                                }
                            case "byteinteger":
                                {
                                    // The byte element further down builds the same kind of entry.
                                    TagInterface.Add(new core.TagInterface.ByteInteger(xtr.GetAttribute("name")));
                                    break;
                                }
                            case "data":
                                {
                                    // RawDataType is required here. Enum.Parse is case-sensitive
                                    // and throws on a null or unknown name, and that aborts the
                                    // whole read in ReadEnt.
                                    string RRdatatype = xtr.GetAttribute("RawDataType");
                                    // The initial value only supplies the enum type for Enum.Parse
                                    // and is overwritten on the next line.
                                    core.TagInterface.Data.RawDataTypes RValue = core.TagInterface.Data.RawDataTypes.H1_bitm;
                                    RValue = (core.TagInterface.Data.RawDataTypes)Enum.Parse(RValue.GetType(), RRdatatype);
                                    // Two raw types get their own entry classes. RecursiveWriteXML
                                    // writes an Animation_Raw as a Data element with its
                                    // RawDataType, so the class is chosen here again from that
                                    // attribute.
                                    switch (RValue)
                                    {
                                        case core.TagInterface.Data.RawDataTypes.H2_jmad:
                                            TagInterface.Add(new core.TagInterface.Animation_Raw(xtr.GetAttribute("name"), MapType, RValue));
                                            break;
                                        // The Sound_Raw constructor takes no raw type, so only the
                                        // name and MapType are passed on.
                                        case core.TagInterface.Data.RawDataTypes.H2_ugh_sound:
                                            TagInterface.Add(new core.TagInterface.Sound_Raw(xtr.GetAttribute("name"), MapType));
                                            break;
                                        default:
                                            TagInterface.Add(new core.TagInterface.Data(xtr.GetAttribute("name"), MapType, RValue));
                                            break;
                                    }
                                    break;
                                }
                            case "raw_tag_block":
                                {
                                    // Like data, this needs a RawDataType that Enum.Parse accepts.
                                    string RRdatatype = xtr.GetAttribute("RawDataType");
                                    core.TagInterface.Data.RawDataTypes RValue = core.TagInterface.Data.RawDataTypes.H1_bitm;
                                    RValue = (core.TagInterface.Data.RawDataTypes)Enum.Parse(RValue.GetType(), RRdatatype);
                                    // The entry gets a new empty layout; no recursion happens
                                    // here, unlike the tagblock case.
                                    TagInterface.Add(new core.TagInterface.Raw_Tag_Block(xtr.GetAttribute("name"), MapType, RValue, new core.TagInterface.TagBlockLayout()));
                                    break;
                                }
                            case "unicode_raw":
                                {
                                    string RRdatatype = xtr.GetAttribute("RawDataType");
                                    // Unlike data and raw_tag_block, this element does not need a
                                    // RawDataType; the entry is built from its name alone.
                                    TagInterface.Add(new core.TagInterface.Unicode_Raw(xtr.GetAttribute("name")));
                                    break;
                                }
                            case "sound_raw":
                                {
                                    string RRdatatype = xtr.GetAttribute("RawDataType");
                                    // Built with MapType, like the H2_ugh_sound case of data, and
                                    // needs no RawDataType.
                                    TagInterface.Add(new core.TagInterface.Sound_Raw(xtr.GetAttribute("name"), MapType));

                                    break;
                                }
                            case "bitmap_raw":
                                {
                                    string RRdatatype = xtr.GetAttribute("RawDataType");
                                    TagInterface.Add(new core.TagInterface.Bitmap_Raw(xtr.GetAttribute("name")));

                                    break;
                                }
                            case "enumerableindex":
                                {
                                    TagInterface.Add(new core.TagInterface.EnumerableIndex(xtr.GetAttribute("name")));
                                    break;
                                }
                            case "enumerator":
                                {
                                    // An enumerator element is always Long; enum16 and enum8
                                    // further down give the narrower widths.
                                    TagInterface.Add(new core.TagInterface.Enumerator(xtr.GetAttribute("name"), core.TagInterface.Enumerator.EnumeratorIndexType.Long));
                                    break;
                                }
                            case "halotagtype":
                                {
                                    TagInterface.Add(new core.TagInterface.HaloTagType(xtr.GetAttribute("name")));
                                    break;
                                }
                            case "longflags":
                                {
                                    TagInterface.Add(new core.TagInterface.Flags(xtr.GetAttribute("name"), core.TagInterface.Flags.BitmaskTypeEnum.Long));
                                    break;
                                }
                            case "longinteger":
                                {
                                    TagInterface.Add(new core.TagInterface.LongInteger(xtr.GetAttribute("name")));
                                    break;
                                }
                            case "padding":
                                {
                                    // Size is the capitalized attribute that RecursiveWriteXML
                                    // writes for Padding. Convert.ToInt32 gives 0 for an absent
                                    // attribute and throws on text that is not a number.
                                    TagInterface.Add(new core.TagInterface.Padding(xtr.GetAttribute("name"), Convert.ToInt32(xtr.GetAttribute("Size"))));
                                    break;
                                }
                            case "pointer":
                                {
                                    TagInterface.Add(new core.TagInterface.Pointer(xtr.GetAttribute("name")));
                                    break;
                                }
                            case "realargbcolor":
                                {
                                    TagInterface.Add(new core.TagInterface.RealARGBColor(xtr.GetAttribute("name")));
                                    break;
                                }
                            case "realbounds":
                                {
                                    TagInterface.Add(new core.TagInterface.RealBounds(xtr.GetAttribute("name")));
                                    break;
                                }
                            case "realeulerangles32":
                                {
                                    TagInterface.Add(new core.TagInterface.RealEulerAngles3D(xtr.GetAttribute("name")));
                                    break;
                                }
                            case "realfloat":
                                {
                                    TagInterface.Add(new core.TagInterface.RealFloat(xtr.GetAttribute("name")));
                                    break;
                                }
                            case "realfraction":
                                {
                                    TagInterface.Add(new core.TagInterface.RealFraction(xtr.GetAttribute("name")));
                                    break;
                                }
                            case "realplane2d":
                                {
                                    TagInterface.Add(new core.TagInterface.RealPlane2D(xtr.GetAttribute("name")));
                                    break;
                                }
                            case "realplane3d":
                                {
                                    TagInterface.Add(new core.TagInterface.RealPlane3D(xtr.GetAttribute("name")));
                                    break;
                                }
                            case "realpoint3d":
                                {
                                    TagInterface.Add(new core.TagInterface.RealPoint3D(xtr.GetAttribute("name")));
                                    break;
                                }
                            case "realquaternion":
                                {
                                    TagInterface.Add(new core.TagInterface.RealQuaternion(xtr.GetAttribute("name")));
                                    break;
                                }
                            case "rgbacolor":
                                {
                                    TagInterface.Add(new core.TagInterface.RGBAColor(xtr.GetAttribute("name")));
                                    break;
                                }
                            case "realrgbcolor":
                                {
                                    TagInterface.Add(new core.TagInterface.RealRGBColor(xtr.GetAttribute("name")));
                                    break;
                                }
                            case "realvector3d":
                                {
                                    TagInterface.Add(new core.TagInterface.RealVector3D(xtr.GetAttribute("name")));
                                    break;
                                }
                            case "shortinteger":
                                {
                                    TagInterface.Add(new core.TagInterface.ShortInteger(xtr.GetAttribute("name")));
                                    break;
                                }
                            case "string":
                                {
                                    // Length is the attribute that RecursiveWriteXML writes for a
                                    // String, and an absent Length gives 0 through
                                    // Convert.ToInt32. string32, string256, unicode64 and
                                    // unicode256 use a length fixed by their element name instead.
                                    TagInterface.Add(new core.TagInterface.String(xtr.GetAttribute("name"), Convert.ToInt32(xtr.GetAttribute("Length"))));
                                    break;
                                }
                            case "stringid":
                                {
                                    TagInterface.Add(new core.TagInterface.StringID(xtr.GetAttribute("name")));
                                    break;
                                }
                            case "tagblock":
                                {
                                    // Also reached from struct. The nested layout is read by a
                                    // recursive call that shares this reader, so a block element
                                    // needs a separate end tag: a self-closing block has no end
                                    // tag to stop the recursion, which would then take the
                                    // parent's remaining children.
                                    string paddingValue = xtr.GetAttribute("padding_interval");
                                    int padval = 0;
                                    // padding_interval is optional and defaults to 0. When it is
                                    // present, int.Parse throws on text that is not a number, and
                                    // the read is aborted.
                                    if (paddingValue != null)
                                        padval = int.Parse(paddingValue);
                                    // C# evaluates arguments left to right, so the name attribute
                                    // is read while the reader is still on the block's start tag,
                                    // before EntReader moves the reader past the children. The
                                    // version here is given as Halo2 directly, not through
                                    // MapType.
                                    TagInterface.Add(new core.TagInterface.TagBlock(xtr.GetAttribute("name"), EntReader(ref xtr), Map.HaloVersionEnum.Halo2, padval));
                                    break;
                                }
                            case "tagblockindex":
                                {
                                    // type is required, since a missing attribute throws on
                                    // ToLower and aborts the read. Matching is done on the
                                    // lower-cased value, so the Byte, Word and Long names that
                                    // RecursiveWriteXML writes are accepted, and any other value
                                    // falls back to Word.
                                    string iTypestr = xtr.GetAttribute("type").ToLower();
                                    core.TagInterface.TagBlockIndex.TagBlockIndexType iType = core.TagInterface.TagBlockIndex.TagBlockIndexType.Word;
                                    switch (iTypestr)
                                    {
                                        case "long":
                                            iType = core.TagInterface.TagBlockIndex.TagBlockIndexType.Long;
                                            break;
                                        case "byte":
                                            iType = core.TagInterface.TagBlockIndex.TagBlockIndexType.Byte;
                                            break;
                                    }
                                    TagInterface.Add(new core.TagInterface.TagBlockIndex(xtr.GetAttribute("name"), iType));
                                    break;
                                }
                            case "tagident":
                                {
                                    TagInterface.Add(new core.TagInterface.TagIdent(xtr.GetAttribute("name")));
                                    break;
                                }
                            case "tagreference":
                                {
                                    // Built with MapType, so a reference read from any plugin file
                                    // gets the second-generation layout.
                                    TagInterface.Add(new core.TagInterface.TagReference(xtr.GetAttribute("name"), MapType));
                                    break;
                                }
                            case "realpoint2d":
                                // These three element names are the class names that
                                // RecursiveWriteXML writes from GetType().Name, here lower-cased.
                                TagInterface.Add(new core.TagInterface.RealPoint2D(xtr.GetAttribute("name")));
                                break;
                            case "model_bounds":
                                TagInterface.Add(new core.TagInterface.Model_Bounds(xtr.GetAttribute("name")));
                                break;
                            case "syntax_block":
                                TagInterface.Add(new core.TagInterface.Syntax_Block(xtr.GetAttribute("name")));
                                break;
                            case "wordflags":
                                {
                                    TagInterface.Add(new core.TagInterface.Flags(xtr.GetAttribute("name"), core.TagInterface.Flags.BitmaskTypeEnum.Word));
                                    break;
                                }
                            case "bitmask":
                            case "bitmask32":
                                {
                                    // A self-closing bitmask has no children and no end tag, so
                                    // GetBits must not be called on it: GetBits would read past
                                    // the element into the parent's entries. For a bitmask with
                                    // children, GetBits consumes the options and the bitmask's end
                                    // tag.
                                    if (xtr.IsEmptyElement)
                                    {
                                        TagInterface.Add(new core.TagInterface.Flags(xtr.GetAttribute("name"), core.TagInterface.Flags.BitmaskTypeEnum.Long));
                                    }
                                    else
                                    {
                                        TagInterface.Add(new core.TagInterface.Flags(xtr.GetAttribute("name"), core.TagInterface.Flags.BitmaskTypeEnum.Long, GetBits(ref xtr)));
                                    }
                                    break;
                                }
                            case "bitmask16":
                                {
                                    // Same handling as bitmask, with Word width; bitmask8 below
                                    // gives Byte width.
                                    if (xtr.IsEmptyElement)
                                    {
                                        TagInterface.Add(new core.TagInterface.Flags(xtr.GetAttribute("name"), core.TagInterface.Flags.BitmaskTypeEnum.Word));
                                    }
                                    else
                                    {
                                        TagInterface.Add(new core.TagInterface.Flags(xtr.GetAttribute("name"), core.TagInterface.Flags.BitmaskTypeEnum.Word, GetBits(ref xtr)));
                                    }
                                    break;
                                }
                            case "bitmask8":
                                {
                                    if (xtr.IsEmptyElement)
                                    {
                                        TagInterface.Add(new core.TagInterface.Flags(xtr.GetAttribute("name"), core.TagInterface.Flags.BitmaskTypeEnum.Byte));
                                    }
                                    else
                                    {
                                        TagInterface.Add(new core.TagInterface.Flags(xtr.GetAttribute("name"), core.TagInterface.Flags.BitmaskTypeEnum.Byte, GetBits(ref xtr)));
                                    }
                                    break;
                                }
                            case "byte":
                                {
                                    TagInterface.Add(new core.TagInterface.ByteInteger(xtr.GetAttribute("name")));
                                    break;
                                }
                            case "enum":
                            case "enum32":
                                {
                                    // enum and enum32 give Long, enum16 gives Word and enum8 gives
                                    // Byte. RecursiveWriteXML writes Enum followed by the size in
                                    // bits, which lands in one of these cases.
                                    TagInterface.Add(new core.TagInterface.Enumerator(xtr.GetAttribute("name"), core.TagInterface.Enumerator.EnumeratorIndexType.Long));
                                    break;
                                }
                            case "enum16":
                                {
                                    TagInterface.Add(new core.TagInterface.Enumerator(xtr.GetAttribute("name"), core.TagInterface.Enumerator.EnumeratorIndexType.Word));
                                    break;
                                }
                            case "enum8":
                                {
                                    TagInterface.Add(new core.TagInterface.Enumerator(xtr.GetAttribute("name"), core.TagInterface.Enumerator.EnumeratorIndexType.Byte));
                                    break;
                                }
                            case "float":
                                {
                                    TagInterface.Add(new core.TagInterface.RealFloat(xtr.GetAttribute("name")));
                                    break;
                                }
                            case "id":
                                {
                                    TagInterface.Add(new core.TagInterface.TagIdent(xtr.GetAttribute("name")));
                                    break;
                                }
                            case "int"://int32
                                {
                                    TagInterface.Add(new core.TagInterface.LongInteger(xtr.GetAttribute("name")));
                                    break;
                                }
                            case "script":
                                // A script element becomes a StringID entry.
                                goto case "stringid";
                            case "short":
                                {
                                    TagInterface.Add(new core.TagInterface.ShortInteger(xtr.GetAttribute("name")));
                                    break;
                                }
                            case "string32": //support for new art tags
                                {
                                    // For these fixed-length strings, the number in the element
                                    // name is the length passed to the String constructor.
                                    TagInterface.Add(new core.TagInterface.String(xtr.GetAttribute("name"), 32));
                                    break;
                                }
                            case "string256":
                                {
                                    TagInterface.Add(new core.TagInterface.String(xtr.GetAttribute("name"), 256));
                                    break;
                                }
                            case "struct":
                                {
                                    // A struct is read exactly like a tagblock: it becomes a
                                    // TagBlock entry, and its end tag also ends the recursion.
                                    goto case "tagblock";
                                }
                            case "tag":
                                {
                                    TagInterface.Add(new core.TagInterface.HaloTagType(xtr.GetAttribute("name")));
                                    break;
                                }
                            case "uint":
                                {
                                    // uint and undefined become LongInteger entries, and ushort
                                    // becomes a ShortInteger entry.
                                    goto case "longinteger";
                                }
                            case "undefined": //for 'nnvt'
                                {
                                    goto case "longinteger";
                                }
                            case "unicode64":
                                {
                                    // The unicode forms build the same String entry as string32
                                    // and string256, with a length of 64 or 256.
                                    TagInterface.Add(new core.TagInterface.String(xtr.GetAttribute("name"), 64));
                                    break;
                                }
                            case "unicode256":
                                {
                                    TagInterface.Add(new core.TagInterface.String(xtr.GetAttribute("name"), 256));
                                    break;
                                }
                            case "unused":
                                {
                                    // Read with the lower-case size attribute and built without a
                                    // name, unlike padding, which reads Size and name.
                                    TagInterface.Add(new core.TagInterface.Padding(Convert.ToInt32(xtr.GetAttribute("size"))));
                                    break;
                                }
                            case "ushort":
                                {
                                    goto case "shortinteger";
                                }
                        }
                        break;
                    case "EndElement":
                        // Any other end tag is ignored, for example that of a field element
                        // written with a separate end tag.
                        switch (xtr.Name.ToLower())
                        {
                            // A block or struct end tag ends this nested call and returns the
                            // layout to the caller's tagblock case. The end tag is not checked
                            // against the start tag that opened the call.
                            case "tagblock":
                            case "struct":
                                breakings = true;
                                break;
                            // At the top this ends the read. Inside a nested block it ends only
                            // that block, and the outer calls keep reading until their own end
                            // tags or the end of input.
                            case "plugin":
                                breakings = true;
                                break;
                        }
                        break;


                }
                if (breakings == true)
                    break;
            }
            TagInterface.TrimExcess();
            return TagInterface;
        }
        /// <summary>
        /// Called with the reader on the start tag of a bitmask element that is not self-closing.
        /// Each option child becomes a Bit, other child elements are skipped, and duplicate values
        /// are added as separate Bits. It returns at the first end tag it reads, so options must be
        /// self-closing: an option with its own end tag ends the list there, and EntReader then
        /// skips the remaining options as unknown elements.
        /// </summary>
        private static List<core.TagInterface.Flags.Bit> GetBits(ref XmlTextReader xtr)
        {
            List<core.TagInterface.Flags.Bit> Bits = new List<core.TagInterface.Flags.Bit>();
            core.TagInterface.Flags.Bit Bit;
            while (xtr.Read())
            {

                switch (xtr.NodeType.ToString())
                {
                    case "Element":
                        switch (xtr.Name.ToLower())
                        {
                            case "option":
                                {
                                    Bit = new core.TagInterface.Flags.Bit();
                                    Bit.BitName = xtr.GetAttribute("name");
                                    // value is the bit position. int.Parse throws on a missing or
                                    // non-numeric value, which propagates up to ReadEnt and makes
                                    // it return null.
                                    Bit.BitPosition = int.Parse(xtr.GetAttribute("value"));
                                    Bits.Add(Bit);
                                    break;
                                }
                        }
                        break;
                    case "EndElement":
                        return Bits;



                }
            }
            // Reached only when the input ends before any end tag; the options gathered so far are
            // returned.
            return Bits;
        }

        /// <summary>
        /// Writes the layout as a plugin file and overwrites any existing file at that path. The
        /// root gets a Header_Size attribute and every entry gets an Offset attribute; EntReader
        /// reads neither of them back.
        /// </summary>
        public static void WriteXMLEnt(string outputFilePath, core.TagInterface.TagBlockLayout TI)
        {
            // A definition whose plugin file could not be read has no layout; like TagBlock, it is
            // taken as an empty one.
            TI = TI ?? new core.TagInterface.TagBlockLayout();
            XmlTextWriter xtw = new XmlTextWriter(outputFilePath, System.Text.Encoding.Default);
            // Indented output puts each element on its own line; ReadEnt drops the whitespace this
            // adds.
            xtw.Formatting = Formatting.Indented;
            // EntReader matches the root name without regard to case and reads Class before class.
            xtw.WriteStartElement("Plugin");
            // A top layout has no parent block, so the class is taken from the file name.
            xtw.WriteAttributeString("Class", Path.GetFileNameWithoutExtension(outputFilePath));
            // Header_Size is taken from the layout's Chunk_Size.
            xtw.WriteAttributeString("Header_Size", TI.Chunk_Size.ToString());
            // Offsets are written at every depth, because the flag is passed down unchanged.
            RecursiveWriteXML(ref xtw, TI, true);
            xtw.WriteEndElement();
            xtw.Close();
        }
        /// <summary>
        /// Writes one element per entry of BO, in layout order. Entries are matched by their exact
        /// runtime type name, so a subclass without its own case goes to default even when its base
        /// class has one. Most cases only open the element and add an attribute specific to the
        /// type, then fall to the shared tail after the switch for name, Offset and the end tag;
        /// the TagBlock case and default use continue to skip that tail.
        /// </summary>
        private static void RecursiveWriteXML(ref XmlTextWriter xtw, core.TagInterface.TagBlockLayout BO, bool writeOffset)
        {
            foreach (core.TagInterface.BaseObject TBO in BO)
            {

                switch (TBO.GetType().ToString())
                {
                    case "core.TagInterface.Angle":
                        {
                            xtw.WriteStartElement("Angle");
                            break;
                        }
                    case "core.TagInterface.Raw_Tag_Block":
                        {
                            xtw.WriteStartElement("Raw_Tag_Block");
                            // Only the raw type is written, and EntReader rebuilds the entry with
                            // a new empty layout.
                            xtw.WriteAttributeString("RawDataType", ((core.TagInterface.Raw_Tag_Block)TBO).Raw_Data_Type.ToString());
                            break;
                        }
                    case "core.TagInterface.Unicode_Raw":
                        {
                            xtw.WriteStartElement("Unicode_Raw");
                            break;
                        }
                    case "core.TagInterface.Sound_Raw":
                        {
                            xtw.WriteStartElement("Sound_Raw");
                            break;

                        }
                    case "core.TagInterface.Bitmap_Raw":
                        {
                            xtw.WriteStartElement("Bitmap_Raw");
                            break;

                        }
                    case "core.TagInterface.Animation_Raw":
                    // Animation_Raw is written as a plain Data element, and EntReader picks the
                    // class again from the RawDataType written here.
                    case "core.TagInterface.Data":
                        {
                            xtw.WriteStartElement("Data");
                            xtw.WriteAttributeString("RawDataType", ((core.TagInterface.Data)TBO).Raw_Data_Type.ToString());
                            break;
                        }
                    case "core.TagInterface.Flags":
                        {
                            // Only the width goes into the element name; no option children are
                            // written.
                            switch (((core.TagInterface.Flags)TBO).BitmaskType)
                            {
                                case core.TagInterface.Flags.BitmaskTypeEnum.Byte:
                                    xtw.WriteStartElement("ByteFlags");
                                    break;
                                case core.TagInterface.Flags.BitmaskTypeEnum.Word:
                                    xtw.WriteStartElement("WordFlags");
                                    break;
                                case core.TagInterface.Flags.BitmaskTypeEnum.Long:
                                    xtw.WriteStartElement("LongFlags");

                                    break;
                            }
                            break;
                        }
                    case "core.TagInterface.ByteInteger":
                        {
                            xtw.WriteStartElement("ByteInteger");
                            break;
                        }
                    case "core.TagInterface.EnumerableIndex":
                        {
                            xtw.WriteStartElement("EnumerableIndex");
                            break;
                        }
                    case "core.TagInterface.Enumerator":
                        {
                            // The element name is Enum followed by the size in bits. For a Size of
                            // 2 that is 2 * 8 = 16, which gives Enum16, and EntReader reads Enum16
                            // back as a Word enumerator.
                            xtw.WriteStartElement("Enum" + TBO.Size * 8);
                            break;
                        }
                    case "core.TagInterface.HaloTagType":
                        {
                            xtw.WriteStartElement("HaloTagType");
                            break;
                        }
                    case "core.TagInterface.LongInteger":
                        {
                            xtw.WriteStartElement("LongInteger");
                            break;
                        }
                    case "core.TagInterface.Padding":
                        {
                            xtw.WriteStartElement("Padding");
                            // Size is written capitalized because EntReader's padding case reads
                            // Size; the lower-case size attribute belongs to the unused element.
                            xtw.WriteAttributeString("Size", ((core.TagInterface.Padding)TBO).Size.ToString());
                            break;
                        }
                    case "core.TagInterface.Pointer":
                        {
                            xtw.WriteStartElement("Pointer"); break;

                        }
                    case "core.TagInterface.RealARGBColor":
                        {
                            xtw.WriteStartElement("RealARGBColor");
                            break;
                        }
                    case "core.TagInterface.RealBounds":
                        {
                            xtw.WriteStartElement("RealBounds"); break;

                        }
                    case "core.TagInterface.RealEulerAngles3D":
                        {
                            xtw.WriteStartElement("RealEulerAngles3D"); break;

                        }
                    case "core.TagInterface.RealFloat":
                        {
                            xtw.WriteStartElement("RealFloat"); break;

                        }
                    case "core.TagInterface.RealFraction":
                        {
                            xtw.WriteStartElement("RealFraction"); break;

                        }
                    case "core.TagInterface.RealPlane2D":
                        {
                            xtw.WriteStartElement("RealPlane2D"); break;

                        }
                    case "core.TagInterface.RealPlane3D":
                        {
                            xtw.WriteStartElement("RealPlane3D"); break;

                        }
                    case "core.TagInterface.RealPoint3D":
                        {
                            xtw.WriteStartElement("RealPoint3D"); break;

                        }
                    case "core.TagInterface.RealQuaternion":
                        {
                            xtw.WriteStartElement("RealQuaternion"); break;

                        }
                    case "core.TagInterface.RGBAColor":
                        {
                            xtw.WriteStartElement("RGBAColor");
                            break;
                        }
                    case "core.TagInterface.RealRGBColor":
                        {
                            xtw.WriteStartElement("RealRGBColor");
                            break;
                        }
                    case "core.TagInterface.RealVector3D":
                        {
                            xtw.WriteStartElement("RealVector3D");
                            break;
                        }
                    case "core.TagInterface.ShortInteger":
                        {
                            xtw.WriteStartElement("ShortInteger");
                            break;
                        }
                    case "core.TagInterface.String":
                        {
                            xtw.WriteStartElement("String");
                            // Length is the attribute that EntReader's string case reads.
                            xtw.WriteAttributeString("Length", ((core.TagInterface.String)TBO).stringlength.ToString());
                            break;
                        }
                    case "core.TagInterface.StringID":
                        {
                            xtw.WriteStartElement("StringID");
                            break;
                        }
                    case "core.TagInterface.TagBlock":
                        {
                            // A block writes its own name and Offset here because its children
                            // must be written before it is closed. The continue then skips the
                            // shared tail, so name and Offset are not written twice.
                            xtw.WriteStartElement("TagBlock");
                            xtw.WriteAttributeString("name", TBO.Name); 
                            if (writeOffset)
                                xtw.WriteAttributeString("Offset", TBO.Offset.ToString());
                            // padding_interval is left out when it is 0, which is also EntReader's
                            // default when the attribute is absent.
                            if (((core.TagInterface.TagBlock)TBO).Padding_Interval != 0)
                                xtw.WriteAttributeString("padding_interval", ((core.TagInterface.TagBlock)TBO).Padding_Interval.ToString());
                            RecursiveWriteXML(ref xtw, ((core.TagInterface.TagBlock)TBO).Layout, writeOffset);
                            // WriteFullEndElement writes a separate end tag even for a block with
                            // no entries. EntReader recurses on every block start tag, and only an
                            // end tag returns from that recursion.
                            xtw.WriteFullEndElement();
                            continue;
                        }
                    case "core.TagInterface.TagBlockIndex":
                        {
                            xtw.WriteStartElement("TagBlockIndex");
                            // IndexType is written by its enum name, Byte, Word or Long, which
                            // EntReader's tagblockindex case matches after lower-casing.
                            xtw.WriteAttributeString("type", ((core.TagInterface.TagBlockIndex)TBO).IndexType.ToString());
                            break;
                        }
                    case "core.TagInterface.TagIdent":
                        {
                            xtw.WriteStartElement("TagIdent");
                            break;
                        }
                    case "core.TagInterface.TagReference":
                        {
                            xtw.WriteStartElement("TagReference");
                            break;
                        }
                    case "core.TagInterface.RealPoint2D":
                    case "core.TagInterface.Model_Bounds":
                    case "core.TagInterface.Syntax_Block":
                        // These three use the class name itself as the element name, which
                        // EntReader matches lower-cased.
                        xtw.WriteStartElement(TBO.GetType().Name);
                        break;
                    default:
                        {
                            // An entry of an unmatched type shows a message box and is left out of
                            // the file. The continue is needed because no element was opened: the
                            // shared tail would otherwise put name and Offset on the enclosing
                            // element and close it.
                            MessageBox.Show("you missed type \"" + TBO.GetType().ToString() + "\"");
                            continue;

                        }
                }

                // Shared tail for every case that breaks out of the switch: the element opened
                // above gets its name and, if requested, its Offset, and is then closed. With no
                // content, WriteEndElement writes it as a self-closing element.
                xtw.WriteAttributeString("name", TBO.Name);
                if (writeOffset)
                    xtw.WriteAttributeString("Offset", TBO.Offset.ToString());
                xtw.WriteEndElement();



            }
        }
        /// <summary>
        /// Overwrites any existing file. The generated classes are placed in namespace core.H2, and
        /// the top class is named after tagtype. Blocks and tag references are made for version,
        /// the game version the layout belongs to, so each class has the layout's size.
        /// </summary>
        public static void WriteCSClassEnt(string outputFilePath,core.TagInterface.TagBlockLayout TI, string tagtype, Map.HaloVersionEnum version)
        {
            StreamWriter sw = new StreamWriter(outputFilePath,false);
            sw.WriteLine("using System;");
            sw.WriteLine("using System.Collections.Generic;");
            sw.WriteLine("using System.Text;");
            sw.WriteLine();
            sw.WriteLine("namespace core.H2");
            sw.WriteLine("{");
            // The top class is indented four spaces inside the namespace, and a null layout gives
            // a class with no fields.
            sw.Write(RecursiveWriteCSClass(TI ?? new core.TagInterface.TagBlockLayout(), 4, tagtype, version));
            sw.Write("}");
            sw.Flush();
            sw.Close();
        }

        /// <summary>
        /// Characters that cannot appear in a C# identifier become '_', and a name that is still
        /// not one (a leading digit, a keyword) gets a leading '_'.
        /// </summary>
        private static string Identifier(string name)
        {
            // Example: "a.b c" becomes a_b_c. "class" passes the regex unchanged, but it is a
            // keyword and fails IsValidIdentifier, so it becomes _class.
            name = System.Text.RegularExpressions.Regex.Replace(name, @"\W", "_");
            return new Microsoft.CSharp.CSharpCodeProvider().IsValidIdentifier(name) ? name : "_" + name;
        }

        /// <summary>
        /// Returns the source of one class for BO, indented by linePadding spaces, together with
        /// the nested classes for its blocks. One pass over the entries fills three buffers:
        /// tmpLayouts gets the class header and one field per entry, tmpLayout gets the Add calls
        /// for the constructor body, and rawDefinitions gets the nested class of each block. After
        /// the loop they are joined in that order and followed by a static Layout instance. Entries
        /// with an empty name are renamed on the passed-in layout itself.
        /// </summary>
        private static string RecursiveWriteCSClass(core.TagInterface.TagBlockLayout BO,int linePadding,string className, Map.HaloVersionEnum version)
        {
            string tmpLayout = "";
            string tmpLayouts = "";
            string rawDefinitions = "";
            // Every name handed out in this class, so sibling fields and nested class names stay
            // distinct. Each recursive call starts its own list, because a nested class is its own
            // scope.
            List<string> names = new List<string>();
            


            

            // Also applied in recursive calls, where newname + "_Layout" is already a valid
            // identifier and passes through unchanged.
            className = Identifier(className);
            // Field names must differ from the class's own name and from its static Layout.
            names.Add(className);
            names.Add("Layout");

            // Generated classes derive from TagBlockLayout, so their constructor can call Add and
            // an instance can be used wherever a TagBlockLayout is expected.
            tmpLayouts += ("public class " + className + " : TagInterface.TagBlockLayout\r\n").Insert(0,"".PadLeft(linePadding));
            tmpLayouts += ("{\r\n").Insert(0, "".PadLeft(linePadding));
            // Counts only entries with a null name, so the first such entry gets unknown-0 and the
            // second unknown-1, whatever their positions in the layout.
            int i = 0;
            
            foreach(core.TagInterface.BaseObject ThBO in BO)
            {
                // An empty name is replaced on the layout entry itself, so the caller's layout
                // holds No_Name afterwards; a null name is left unchanged on the entry.
                if (ThBO.Name == "")
                    ThBO.Name = "No_Name";
                string newname = ThBO.Name;
                if (newname == null)
                {
                    // The hyphen is turned into '_' below, so the field names become unknown_0,
                    // unknown_1 and so on.
                    newname = "unknown-" + i.ToString();
                    i++;
                }
                // Maps characters that cannot appear in an identifier. Other punctuation becomes
                // '_' in Identifier.
                newname = newname.Replace(' ', '_');
                newname = newname.Replace("\"", "Qoute");
                newname = newname.Replace("?", "_Question_Mark_"); ;
                // Example: "min speed (m/s)" becomes min_speed_(m/s) after the space step,
                // min_speed__m/s_ after both parentheses, and min_speed__m_s_ after the slash.
                newname = newname.Replace('(', '_');
                newname = newname.Replace(')', '_');
                newname = newname.Replace("#", "_Number_");
                newname = newname.Replace("+", "_Plus_");
                newname = newname.Replace("/", "_");
                newname = newname.Replace("-", "_");
                newname = newname.Replace("[", "_");
                newname = newname.Replace("]", "_");
                // Identifier runs after these replacements, so it only has to handle what they
                // leave, such as other punctuation, a leading digit or a keyword.
                newname = Identifier(newname.Replace(".", "_"));
                // Repeated names get the first free numeric suffix. For three entries named
                // "speed", the fields become speed, speed_0 and speed_1. The check is against the
                // names after suffixing, so a suffixed name cannot collide with one already taken.
                // The name + "_Layout" of a block's nested class is kept free the same way.
                string basename = newname;
                for (int j = 0; names.Contains(newname) || names.Contains(newname + "_Layout"); j++)
                    newname = basename + "_" + j.ToString();
                // Both the name and name + "_Layout" are reserved for every entry, not only for
                // blocks, so a later entry named speed_Layout is suffixed even when speed is not a
                // block.
                names.Add(newname);
                names.Add(newname + "_Layout");
                
                // Matched on the exact runtime type name. Each case adds a field declaration to
                // tmpLayouts and an Add call to tmpLayout. The field's constructor gets the
                // sanitized field name as its entry name, so the entry names in the generated
                // layout are identifiers rather than the plugin's own names, except for Padding.
                switch(ThBO.GetType().ToString())
                {
                    
                    case "core.TagInterface.Angle":
                        {
                            // Fields are indented one level inside the class, and Add calls two
                            // levels, inside the constructor body.
                            tmpLayout += "Add(".Insert(0, "".PadLeft(linePadding + 8)) + newname + ");\r\n";
                            tmpLayouts += ("public TagInterface.Angle " + newname + " = new TagInterface.Angle(\""+ newname.Replace("\"","\\\"") + "\");\r\n").Insert(0,"".PadLeft(linePadding+4));
                            break;
                        }
                    case "core.TagInterface.Flags":
                        {
                            switch(((core.TagInterface.Flags)ThBO).BitmaskType)
                            {
                                case core.TagInterface.Flags.BitmaskTypeEnum.Byte:
                                    // Each width emits the matching BitmaskTypeEnum member in the
                                    // generated constructor call.
                                    tmpLayouts += ("public TagInterface.Flags " + newname + " = new TagInterface.Flags(\"" + newname.Replace("\"", "\\\"") + "\", TagInterface.Flags.BitmaskTypeEnum.Byte);\r\n").Insert(0, "".PadLeft(linePadding + 4));
                                    break;
                                case core.TagInterface.Flags.BitmaskTypeEnum.Word:
                                    tmpLayouts += ("public TagInterface.Flags " + newname + " = new TagInterface.Flags(\"" + newname.Replace("\"", "\\\"") + "\", TagInterface.Flags.BitmaskTypeEnum.Word);\r\n").Insert(0, "".PadLeft(linePadding + 4));
                                    break;
                                case core.TagInterface.Flags.BitmaskTypeEnum.Long:
                                    tmpLayouts += ("public TagInterface.Flags " + newname + " = new TagInterface.Flags(\"" + newname.Replace("\"", "\\\"") + "\", TagInterface.Flags.BitmaskTypeEnum.Long);\r\n").Insert(0, "".PadLeft(linePadding + 4));
                                    break;

                            }

                            tmpLayout += "Add(".Insert(0, "".PadLeft(linePadding + 8)) + newname + ");\r\n";
                            break;
                        }
                    case "core.TagInterface.ByteInteger":
                        {
                            tmpLayouts += ("public TagInterface.ByteInteger " + newname + " = new TagInterface.ByteInteger(\"" + newname.Replace("\"", "\\\"") + "\");\r\n").Insert(0, "".PadLeft(linePadding + 4));

                            tmpLayout += "Add(".Insert(0, "".PadLeft(linePadding + 8)) + newname + ");\r\n";
                            break;
                        }
                    case "core.TagInterface.EnumerableIndex":
                        {
                            tmpLayouts += ("public TagInterface.EnumerableIndex " + newname + " = new TagInterface.EnumerableIndex(\"" + newname.Replace("\"", "\\\"") + "\");\r\n").Insert(0, "".PadLeft(linePadding + 4));

                            tmpLayout += "Add(".Insert(0, "".PadLeft(linePadding + 8)) + newname + ");\r\n";
                            break;
                        }
                    case "core.TagInterface.Enumerator":
                        {
                            switch (((core.TagInterface.Enumerator)ThBO).IndexType)
                            {
                                case core.TagInterface.Enumerator.EnumeratorIndexType.Byte:
                                    tmpLayouts += ("public TagInterface.Enumerator " + newname + " = new TagInterface.Enumerator(\"" + newname.Replace("\"", "\\\"") + "\", TagInterface.Enumerator.EnumeratorIndexType.Byte);\r\n").Insert(0, "".PadLeft(linePadding + 4));
                                    break;
                                case core.TagInterface.Enumerator.EnumeratorIndexType.Word:
                                    tmpLayouts += ("public TagInterface.Enumerator " + newname + " = new TagInterface.Enumerator(\"" + newname.Replace("\"", "\\\"") + "\", TagInterface.Enumerator.EnumeratorIndexType.Word);\r\n").Insert(0, "".PadLeft(linePadding + 4));
                                    break;
                                case core.TagInterface.Enumerator.EnumeratorIndexType.Long:
                                    tmpLayouts += ("public TagInterface.Enumerator " + newname + " = new TagInterface.Enumerator(\"" + newname.Replace("\"", "\\\"") + "\", TagInterface.Enumerator.EnumeratorIndexType.Long);\r\n").Insert(0, "".PadLeft(linePadding + 4));
                                    break;
                            }
                            tmpLayout += "Add(".Insert(0, "".PadLeft(linePadding + 8)) + newname + ");\r\n";
                            break;
                        }
                    case "core.TagInterface.Raw_Tag_Block":
                        {
                            // Raw_Tag_Block, Data, Animation_Raw and Sound_Raw keep the
                            // Halo_Version stored on the entry, while TagBlock and TagReference
                            // use the version parameter.
                            tmpLayouts += ("public TagInterface.Raw_Tag_Block " + newname + " = new TagInterface.Raw_Tag_Block(\"" + newname.Replace("\"", "\\\"") + "\", Map.HaloVersionEnum." + ((core.TagInterface.Raw_Tag_Block)ThBO).Halo_Version.ToString() + ", TagInterface.Data.RawDataTypes." + ((core.TagInterface.Raw_Tag_Block)ThBO).Raw_Data_Type.ToString() + ", new TagInterface.TagBlockLayout());\r\n").Insert(0, "".PadLeft(linePadding + 4));
                            tmpLayout += ("Add(" + newname + ");\r\n").Insert(0, "".PadLeft(linePadding + 8));
                            break;
                        }
                    case "core.TagInterface.Data":
                        {
                            tmpLayouts += ("public TagInterface.Data " + newname + " = new TagInterface.Data(\"" + newname.Replace("\"", "\\\"") + "\", Map.HaloVersionEnum." + ((core.TagInterface.Data)ThBO).Halo_Version.ToString() + ", TagInterface.Data.RawDataTypes." + ((core.TagInterface.Data)ThBO).Raw_Data_Type.ToString() + ");\r\n").Insert(0, "".PadLeft(linePadding + 4));
                            tmpLayout += "Add(".Insert(0, "".PadLeft(linePadding + 8)) + newname + ");\r\n";
                            break;
                        }
                    case "core.TagInterface.Animation_Raw":
                        {
                            tmpLayouts += ("public TagInterface.Animation_Raw " + newname + " = new TagInterface.Animation_Raw(\"" + newname.Replace("\"", "\\\"") + "\", Map.HaloVersionEnum." + ((core.TagInterface.Data)ThBO).Halo_Version.ToString() + ", TagInterface.Data.RawDataTypes." + ((core.TagInterface.Data)ThBO).Raw_Data_Type.ToString() + ");\r\n").Insert(0, "".PadLeft(linePadding + 4));
                            tmpLayout += "Add(".Insert(0, "".PadLeft(linePadding + 8)) + newname + ");\r\n";
                            break;
                        }
                    case "core.TagInterface.Sound_Raw":
                        {
                            tmpLayouts += ("public TagInterface.Sound_Raw " + newname + " = new TagInterface.Sound_Raw(\"" + newname.Replace("\"", "\\\"") + "\", Map.HaloVersionEnum." + ((core.TagInterface.Data)ThBO).Halo_Version.ToString() + ");\r\n").Insert(0, "".PadLeft(linePadding + 4));
                            tmpLayout += "Add(".Insert(0, "".PadLeft(linePadding + 8)) + newname + ");\r\n";
                            break;
                        }
                    case "core.TagInterface.HaloTagType":
                        {
                            tmpLayouts += ("public TagInterface.HaloTagType " + newname + " = new TagInterface.HaloTagType(\"" + newname.Replace("\"", "\\\"") + "\");\r\n").Insert(0, "".PadLeft(linePadding + 4));

                            tmpLayout += "Add(".Insert(0, "".PadLeft(linePadding + 8)) + newname + ");\r\n";
                            break;
                        }
                    case "core.TagInterface.LongInteger":
                        {
                            tmpLayouts += ("public TagInterface.LongInteger " + newname + " = new TagInterface.LongInteger(\"" + newname.Replace("\"", "\\\"") + "\");\r\n").Insert(0, "".PadLeft(linePadding + 4));
                          
                            tmpLayout += "Add(".Insert(0, "".PadLeft(linePadding + 8)) + newname + ");\r\n";
                            break;
                        }
                    case "core.TagInterface.Padding":
                        {
                            // Padding keeps the entry's own name in the string rather than the
                            // sanitized field name; a null name becomes an empty string in the
                            // concatenation.
                            tmpLayouts += ("public TagInterface.Padding " + newname + " = new TagInterface.Padding(\"" + ThBO.Name + "\", " + ((core.TagInterface.Padding)ThBO).Size.ToString() + ");\r\n").Insert(0, "".PadLeft(linePadding + 4));
                            tmpLayout += "Add(".Insert(0, "".PadLeft(linePadding + 8)) + newname + ");\r\n";
                            break;
                        }
                    case "core.TagInterface.Pointer":
                        {
                            tmpLayouts += ("public TagInterface.Pointer " + newname + " = new TagInterface.Pointer(\"" + newname.Replace("\"", "\\\"") + "\");\r\n").Insert(0, "".PadLeft(linePadding + 4));
                            tmpLayout += "Add(".Insert(0, "".PadLeft(linePadding + 8)) + newname + ");\r\n";
                            break;
                        }
                    case "core.TagInterface.RealARGBColor":
                        {
                            tmpLayouts += ("public TagInterface.RealARGBColor " + newname + " = new TagInterface.RealARGBColor(\"" + newname.Replace("\"", "\\\"") + "\");\r\n").Insert(0, "".PadLeft(linePadding + 4));

                            tmpLayout += "Add(".Insert(0, "".PadLeft(linePadding + 8)) + newname + ");\r\n";
                            break;
                        }
                    case "core.TagInterface.RGBAColor":
                        {
                            tmpLayouts += ("public TagInterface.RGBAColor " + newname + " = new TagInterface.RGBAColor(\"" + newname.Replace("\"", "\\\"") + "\");\r\n").Insert(0, "".PadLeft(linePadding + 4));
                            tmpLayout += "Add(".Insert(0, "".PadLeft(linePadding + 8)) + newname + ");\r\n";
                            break;
                        }
                    case "core.TagInterface.RealBounds":
                        {
                            tmpLayouts += ("public TagInterface.RealBounds " + newname + " = new TagInterface.RealBounds(\"" + newname.Replace("\"", "\\\"") + "\");\r\n").Insert(0, "".PadLeft(linePadding + 4));
                            tmpLayout += "Add(".Insert(0, "".PadLeft(linePadding + 8)) + newname + ");\r\n";
                            break;
                        }
                    case "core.TagInterface.RealEulerAngles3D":
                        {
                            tmpLayouts += ("public TagInterface.RealEulerAngles3D " + newname + " = new TagInterface.RealEulerAngles3D(\"" + newname.Replace("\"", "\\\"") + "\");\r\n").Insert(0, "".PadLeft(linePadding + 4));
                            tmpLayout += "Add(".Insert(0, "".PadLeft(linePadding + 8)) + newname + ");\r\n";
                            break;
                        }
                    case "core.TagInterface.RealFloat":
                        {
                            tmpLayouts += ("public TagInterface.RealFloat " + newname + " = new TagInterface.RealFloat(\"" + newname.Replace("\"", "\\\"") + "\");\r\n").Insert(0, "".PadLeft(linePadding + 4));

                            tmpLayout += "Add(".Insert(0, "".PadLeft(linePadding + 8)) + newname + ");\r\n";
                            break;
                        }
                    case "core.TagInterface.RealFraction":
                        {
                            tmpLayouts += ("public TagInterface.RealFraction " + newname + " = new TagInterface.RealFraction(\"" + newname.Replace("\"", "\\\"") + "\");\r\n").Insert(0, "".PadLeft(linePadding + 4));
                            tmpLayout += "Add(".Insert(0, "".PadLeft(linePadding + 8)) + newname + ");\r\n";
                            break;
                        }
                    case "core.TagInterface.RealPlane2D":
                        {
                            tmpLayouts += ("public TagInterface.RealPlane2D " + newname + " = new TagInterface.RealPlane2D(\"" + newname.Replace("\"", "\\\"") + "\");\r\n").Insert(0, "".PadLeft(linePadding + 4));


                            tmpLayout += "Add(".Insert(0, "".PadLeft(linePadding + 8)) + newname + ");\r\n";
                            break;
                        }
                    case "core.TagInterface.RealPlane3D":
                        {
                            tmpLayouts += ("public TagInterface.RealPlane3D " + newname + " = new TagInterface.RealPlane3D(\"" + newname.Replace("\"", "\\\"") + "\");\r\n").Insert(0, "".PadLeft(linePadding + 4));

                            tmpLayout += "Add(".Insert(0, "".PadLeft(linePadding + 8)) + newname + ");\r\n";
                            break;
                        }
                    case "core.TagInterface.RealPoint3D":
                        {
                            tmpLayouts += ("public TagInterface.RealPoint3D " + newname + " = new TagInterface.RealPoint3D(\"" + newname.Replace("\"", "\\\"") + "\");\r\n").Insert(0, "".PadLeft(linePadding + 4));

                            tmpLayout += "Add(".Insert(0, "".PadLeft(linePadding + 8)) + newname + ");\r\n";
                            break;
                        }
                    case "core.TagInterface.RealQuaternion":
                        {
                            tmpLayouts += ("public TagInterface.RealQuaternion " + newname + " = new TagInterface.RealQuaternion(\"" + newname.Replace("\"", "\\\"") + "\");\r\n").Insert(0, "".PadLeft(linePadding + 4));
                            
                            tmpLayout += "Add(".Insert(0, "".PadLeft(linePadding + 8)) + newname + ");\r\n";
                            break;
                        }
                    case "core.TagInterface.RealRGBColor":
                        {
                            tmpLayouts += ("public TagInterface.RealRGBColor " + newname + " = new TagInterface.RealRGBColor(\"" + newname.Replace("\"", "\\\"") + "\");\r\n").Insert(0, "".PadLeft(linePadding + 4));


                            tmpLayout += "Add(".Insert(0, "".PadLeft(linePadding + 8)) + newname + ");\r\n";
                            break;
                        }
                    case "core.TagInterface.RealVector3D":
                        {
                            tmpLayouts += ("public TagInterface.RealVector3D " + newname + " = new TagInterface.RealVector3D(\"" + newname.Replace("\"", "\\\"") + "\");\r\n").Insert(0, "".PadLeft(linePadding + 4));

                            tmpLayout += "Add(".Insert(0, "".PadLeft(linePadding + 8)) + newname + ");\r\n";
                            break;
                        }
                    case "core.TagInterface.ShortInteger":
                        {
                            tmpLayouts += ("public TagInterface.ShortInteger " + newname + " = new TagInterface.ShortInteger(\"" + newname.Replace("\"", "\\\"") + "\");\r\n").Insert(0, "".PadLeft(linePadding + 4));

                            tmpLayout += "Add(".Insert(0, "".PadLeft(linePadding + 8)) + newname + ");\r\n";
                            break;
                        }
                    case "core.TagInterface.String":
                        {
                            // The length argument is the entry's Size.
                            tmpLayouts += ("public TagInterface.String " + newname + " = new TagInterface.String(\"" + newname.Replace("\"", "\\\"") + "\", " + ((core.TagInterface.String)ThBO).Size.ToString() + ");\r\n").Insert(0, "".PadLeft(linePadding + 4));

                            tmpLayout += "Add(".Insert(0, "".PadLeft(linePadding + 8)) + newname + ");\r\n";
                            break;
                        }
                    case "core.TagInterface.StringID":
                        {
                            tmpLayouts += ("public TagInterface.StringID " + newname + " = new TagInterface.StringID(\"" + newname.Replace("\"", "\\\"") + "\");\r\n").Insert(0, "".PadLeft(linePadding + 4));
                            tmpLayout += "Add(".Insert(0, "".PadLeft(linePadding + 8)) + newname + ");\r\n";
                            break;
                        }
                    case "core.TagInterface.TagBlock":
                        {
                            // The block field points at the static Layout of its nested class,
                            // named with the field name plus _Layout, which is the name kept free
                            // above. For a block field named weapons and version Halo2, this emits
                            // new TagInterface.TagBlock("weapons", weapons_Layout.Layout,
                            // Map.HaloVersionEnum.Halo2).
                            tmpLayouts += ("public TagInterface.TagBlock " + newname + " = new TagInterface.TagBlock(\"" + newname.Replace("\"", "\\\"") + "\", " + newname + "_Layout.Layout, Map.HaloVersionEnum." + version.ToString() + ");\r\n").Insert(0, "".PadLeft(linePadding + 4));
                           
                            tmpLayout += ("Add(" + newname + ");\r\n").Insert(0, "".PadLeft(linePadding + 8));
                            // The nested class is built recursively, one indent level deeper, and
                            // collected in rawDefinitions. It is therefore emitted inside this
                            // class after the constructor, which makes weapons_Layout a nested
                            // type that the field initializer can name without qualification.
                            rawDefinitions += RecursiveWriteCSClass(((core.TagInterface.TagBlock)ThBO).Layout, linePadding + 4, newname + "_Layout", version);

                            break;
                        }
                    case "core.TagInterface.TagBlockIndex":
                        {
                            switch(((core.TagInterface.TagBlockIndex)ThBO).IndexType)
                            {
                                case core.TagInterface.TagBlockIndex.TagBlockIndexType.Byte:
                                    tmpLayouts += ("public TagInterface.TagBlockIndex " + newname + " = new TagInterface.TagBlockIndex(\"" + newname.Replace("\"", "\\\"") + "\", TagInterface.TagBlockIndex.TagBlockIndexType.Byte);\r\n").Insert(0, "".PadLeft(linePadding + 4));
                                    break;
                                case core.TagInterface.TagBlockIndex.TagBlockIndexType.Word:
                                    tmpLayouts += ("public TagInterface.TagBlockIndex " + newname + " = new TagInterface.TagBlockIndex(\"" + newname.Replace("\"", "\\\"") + "\", TagInterface.TagBlockIndex.TagBlockIndexType.Word);\r\n").Insert(0, "".PadLeft(linePadding + 4));
                                    break;
                                case core.TagInterface.TagBlockIndex.TagBlockIndexType.Long:
                                    tmpLayouts += ("public TagInterface.TagBlockIndex " + newname + " = new TagInterface.TagBlockIndex(\"" + newname.Replace("\"", "\\\"") + "\", TagInterface.TagBlockIndex.TagBlockIndexType.Long);\r\n").Insert(0, "".PadLeft(linePadding + 4));
                                    break;
                            }
                            tmpLayout += "Add(".Insert(0, "".PadLeft(linePadding + 8)) + newname + ");\r\n";
                            break;
                        }
                    case "core.TagInterface.TagIdent":
                        {
                            tmpLayouts += ("public TagInterface.TagIdent " + newname + " = new TagInterface.TagIdent(\"" + newname.Replace("\"", "\\\"") + "\");\r\n").Insert(0, "".PadLeft(linePadding + 4));
                            tmpLayout += "Add(".Insert(0, "".PadLeft(linePadding + 8)) + newname + ");\r\n";
                            break;
                        }
                    case "core.TagInterface.TagReference":
                        {
                            // The version parameter is used here, not any version stored on the
                            // entry.
                            tmpLayouts += ("public TagInterface.TagReference " + newname + " = new TagInterface.TagReference(\"" + newname.Replace("\"", "\\\"") + "\", Map.HaloVersionEnum." + version.ToString() + ");\r\n").Insert(0, "".PadLeft(linePadding + 4));
                           
                            tmpLayout += "Add(".Insert(0, "".PadLeft(linePadding + 8)) + newname + ");\r\n";
                            break;
                        }
                    case "core.TagInterface.Bitmap_Raw":
                    case "core.TagInterface.Unicode_Raw":
                    case "core.TagInterface.RealPoint2D":
                    case "core.TagInterface.Model_Bounds":
                    case "core.TagInterface.Syntax_Block":
                        // These five types take only a name, so their declaration is built from
                        // the runtime class name rather than from a fixed string.
                        tmpLayouts += ("public TagInterface." + ThBO.GetType().Name + " " + newname + " = new TagInterface." + ThBO.GetType().Name + "(\"" + newname.Replace("\"", "\\\"") + "\");\r\n").Insert(0, "".PadLeft(linePadding + 4));
                        tmpLayout += "Add(".Insert(0, "".PadLeft(linePadding + 8)) + newname + ");\r\n";
                        break;
                    default:
                        {
                            // An unmatched type shows a message box and emits neither a field nor
                            // an Add call. Its name stays reserved in names, so later duplicates
                            // are still suffixed as if the field existed.
                            MessageBox.Show("you missed type \"" + ThBO.GetType().ToString() + "\"");
                            break;
                        }
                }


            }
            // Field initializers run before a constructor body, so each Add call here finds its
            // field already built. The Add calls follow the entry order of BO.
            string tmpConstructor = "";
            tmpConstructor += ("public " + className +"()\r\n").Insert(0, "".PadLeft(linePadding+4));
            tmpConstructor += ("{"+"\r\n").Insert(0, "".PadLeft(linePadding+4));
            tmpConstructor += tmpLayout;
            tmpConstructor += ("}\r\n").Insert(0, "".PadLeft(linePadding + 4));
            tmpLayouts += tmpConstructor;
            // Nested block classes follow the constructor, inside this class.
            tmpLayouts += rawDefinitions;
            // Each generated class exposes one shared instance. A parent's block field uses this
            // instance, so every instance of the parent shares the same nested layout object.
            tmpLayouts += ("public static readonly " + className + " Layout = new " + className + "();\r\n").Insert(0, "".PadLeft(linePadding + 4));
            tmpLayouts += ("}\r\n").Insert(0,"".PadLeft(linePadding));
            return tmpLayouts;
        }
    }
}
