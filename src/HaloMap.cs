/*
 * Declares six static name-to-integer lookup tables and enumerations for map kinds, byte order and
 * tag field types, with no logic of their own.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

/// <summary>
/// Each dictionary is a static field that stays null until assigned, so using one before assignment
/// throws NullReferenceException.
/// </summary>
internal class NameIndexTables { internal static Dictionary<string, int> FirstIndex, SecondIndex, ThirdIndex, FourthIndex, FifthIndex, SixthIndex; }

namespace core
{
    /// <summary>
    /// Members number 0 through 4 in declaration order, so reordering them changes their numeric
    /// values.
    /// </summary>
    public enum MapTypes { Internal, MainMenu, SPShared, MPShared, Bitmaps };
};

namespace core.IO { public enum EndianType { BigEndian, LittleEndian }; }

namespace core.TagInterface
{
    /// <summary>
    /// Values start at 0 in declaration order, so inserting a member shifts every later value.
    /// </summary>
    public enum BaseObjectType {
        RealPoint2D,  RealPlane2D, RealPlane3D, RealQuaternion, RealPoint3D, RealVector3D, Angle, RealEulerAngles3D,
        Flags, RealBounds, RealRGBColor, RealARGBColor, RealRGBAColor, RGBAColor, Data, Animation_Raw, Sound_Raw,
        Bitmap_Raw, Unicode_Raw, RawDataOffset, Raw_Tag_Block, Enumerator, EnumerableIndex, TagBlockIndex, LongInteger,
        ShortInteger, ByteInteger, RealFloat, RealFraction, Padding, String, StringID, Pointer, TagBlock, TagReference,
        TagIdent, HaloTagType, Syntax_Block, Model_Bounds
    };
};
