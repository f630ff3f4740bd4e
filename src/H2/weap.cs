/*
 * Declares the field structure of one tag block layout and the nested block layouts it points to,
 * each as a class derived from core.TagInterface.TagBlockLayout. Each class creates its typed
 * entries (floats, integers, flags, enumerators, string IDs, tag type and ident pairs, padding and
 * child blocks) as field initializers. Its constructor then passes them to Add in declaration
 * order. Every class also exposes one shared static readonly Layout instance. A parent's TagBlock
 * entry is built from a child's static Layout and the Map.HaloVersionEnum.Halo2 value, so reading
 * weap.Layout builds the whole tree. Nothing here reads data or checks ranges.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace core.H2
{
    /// <summary>
    /// Top-level layout. Its instance fields are the entries, and its constructor hands them to the
    /// inherited Add method. To change the layout, declare the field and add it at the matching
    /// position in the constructor, because the sequence of Add calls, not the declaration order,
    /// is what the base class receives.
    /// </summary>
    public class weap : core.TagInterface.TagBlockLayout
    {
        /// <summary>
        /// Long-width bitmask entry. A second Long-width flags entry, Flags_0, appears much later
        /// in the sequence. Both are separate objects with separate names.
        /// </summary>
        public core.TagInterface.Flags Flags = new core.TagInterface.Flags("Flags", core.TagInterface.Flags.BitmaskTypeEnum.Long);
        /// <summary>
        /// The first of many RealFloat entries. The constructor arguments are only display names,
        /// and the field names copy them with punctuation turned into underscores, as in this name
        /// with its doubled underscores.
        /// </summary>
        public core.TagInterface.RealFloat Bounding_Radius__world_units_ = new core.TagInterface.RealFloat("Bounding_Radius__world_units_");
        /// <summary>
        /// Offset components are three adjacent RealFloat entries added in X, Y, Z order.
        /// Reordering their Add calls would swap which name is attached to which position.
        /// </summary>
        public core.TagInterface.RealFloat Bounding_Offset_X = new core.TagInterface.RealFloat("Bounding_Offset_X");
        public core.TagInterface.RealFloat Bounding_Offset_Y = new core.TagInterface.RealFloat("Bounding_Offset_Y");
        public core.TagInterface.RealFloat Bounding_Offset_Z = new core.TagInterface.RealFloat("Bounding_Offset_Z");
        public core.TagInterface.RealFloat Acceleration_Scale = new core.TagInterface.RealFloat("Acceleration_Scale");
        /// <summary>
        /// Although the name ends in enum, this is declared as a LongInteger, not an Enumerator. It
        /// is therefore listed as a plain integer entry with no enumerator index type attached.
        /// Sweetener_Size_enum_ below follows the same pattern.
        /// </summary>
        public core.TagInterface.LongInteger Lightmap_Shadow_type_enum_ = new core.TagInterface.LongInteger("Lightmap_Shadow_type_enum_");
        public core.TagInterface.LongInteger Sweetener_Size_enum_ = new core.TagInterface.LongInteger("Sweetener_Size_enum_");
        /// <summary>
        /// Sphere radius and its three offsets follow the same adjacent-float pattern as the
        /// bounding entries above.
        /// </summary>
        public core.TagInterface.RealFloat Dynamic_Light_sphere_radius = new core.TagInterface.RealFloat("Dynamic_Light_sphere_radius");
        public core.TagInterface.RealFloat Dynamic_Light_sphere_Offset_X = new core.TagInterface.RealFloat("Dynamic_Light_sphere_Offset_X");
        public core.TagInterface.RealFloat Dynamic_Light_sphere_Offset_Y = new core.TagInterface.RealFloat("Dynamic_Light_sphere_Offset_Y");
        public core.TagInterface.RealFloat Dynamic_Light_sphere_Offset_Z = new core.TagInterface.RealFloat("Dynamic_Light_sphere_Offset_Z");
        /// <summary>
        /// StringID entry. It is built with only a display name, like the numeric entries.
        /// </summary>
        public core.TagInterface.StringID Default_Model = new core.TagInterface.StringID("Default_Model");
        /// <summary>
        /// The first tag reference in the layout, written as two consecutive entries: a
        /// HaloTagType, then a TagIdent whose name adds the _0 suffix. The same pairing repeats for
        /// every reference below. Keep each pair together and in this order when editing.
        /// </summary>
        public core.TagInterface.HaloTagType Object_Properties = new core.TagInterface.HaloTagType("Object_Properties");
        public core.TagInterface.TagIdent Object_Properties_0 = new core.TagInterface.TagIdent("Object_Properties_0");
        /// <summary>
        /// Crate_Object, Shader_Modifier, Creation_Effects and Material_Effects each repeat the
        /// HaloTagType-then-TagIdent pairing with the _0 suffix.
        /// </summary>
        public core.TagInterface.HaloTagType Crate_Object = new core.TagInterface.HaloTagType("Crate_Object");
        public core.TagInterface.TagIdent Crate_Object_0 = new core.TagInterface.TagIdent("Crate_Object_0");
        public core.TagInterface.HaloTagType Shader_Modifier = new core.TagInterface.HaloTagType("Shader_Modifier");
        public core.TagInterface.TagIdent Shader_Modifier_0 = new core.TagInterface.TagIdent("Shader_Modifier_0");
        public core.TagInterface.HaloTagType Creation_Effects = new core.TagInterface.HaloTagType("Creation_Effects");
        public core.TagInterface.TagIdent Creation_Effects_0 = new core.TagInterface.TagIdent("Creation_Effects_0");
        public core.TagInterface.HaloTagType Material_Effects = new core.TagInterface.HaloTagType("Material_Effects");
        public core.TagInterface.TagIdent Material_Effects_0 = new core.TagInterface.TagIdent("Material_Effects_0");
        /// <summary>
        /// Child block entry. It takes a display name, the static Layout of the nested class that
        /// describes one element, and the Halo2 version value. The nested static field is
        /// initialized on first access, so it already exists when this instance initializer runs.
        /// </summary>
        public core.TagInterface.TagBlock Object_Ai_Properties = new core.TagInterface.TagBlock("Object_Ai_Properties", weap.Object_Ai_Properties_Layout.Layout, Map.HaloVersionEnum.Halo2);
        /// <summary>
        /// Points at weap.Unknown_Layout, the nested class defined directly inside weap. It is
        /// different from weap.Unknown_10_Layout.Unknown_Layout, which has the same short name, so
        /// the full qualification is what selects the right one.
        /// </summary>
        public core.TagInterface.TagBlock Unknown = new core.TagInterface.TagBlock("Unknown", weap.Unknown_Layout.Layout, Map.HaloVersionEnum.Halo2);
        /// <summary>
        /// Numbered Unknown names come from one counter that runs across entry types. Unknown_0
        /// through Unknown_8 are RealFloat and Unknown_9 is a LongInteger, so a number says nothing
        /// about the entry's type.
        /// </summary>
        public core.TagInterface.RealFloat Unknown_0 = new core.TagInterface.RealFloat("Unknown_0");
        public core.TagInterface.RealFloat Unknown_1 = new core.TagInterface.RealFloat("Unknown_1");
        public core.TagInterface.RealFloat Unknown_2 = new core.TagInterface.RealFloat("Unknown_2");
        public core.TagInterface.RealFloat Unknown_3 = new core.TagInterface.RealFloat("Unknown_3");
        public core.TagInterface.RealFloat Unknown_4 = new core.TagInterface.RealFloat("Unknown_4");
        public core.TagInterface.RealFloat Unknown_5 = new core.TagInterface.RealFloat("Unknown_5");
        public core.TagInterface.RealFloat Unknown_6 = new core.TagInterface.RealFloat("Unknown_6");
        public core.TagInterface.RealFloat Unknown_7 = new core.TagInterface.RealFloat("Unknown_7");
        public core.TagInterface.RealFloat Unknown_8 = new core.TagInterface.RealFloat("Unknown_8");
        public core.TagInterface.LongInteger Unknown_9 = new core.TagInterface.LongInteger("Unknown_9");
        /// <summary>
        /// Two child blocks in a row, each described by its own nested layout class further down.
        /// </summary>
        public core.TagInterface.TagBlock Attachments = new core.TagInterface.TagBlock("Attachments", weap.Attachments_Layout.Layout, Map.HaloVersionEnum.Halo2);
        public core.TagInterface.TagBlock Widgets = new core.TagInterface.TagBlock("Widgets", weap.Widgets_Layout.Layout, Map.HaloVersionEnum.Halo2);
        /// <summary>
        /// Padding entry with a size argument of 8. Every padding in this file uses the display
        /// name "Padding", so only the field name (Padding, Padding_0, Padding_1 and so on) tells
        /// them apart in code.
        /// </summary>
        public core.TagInterface.Padding Padding = new core.TagInterface.Padding("Padding", 8);
        /// <summary>
        /// Child block whose element layout itself holds one more child block, so this entry leads
        /// two levels deeper.
        /// </summary>
        public core.TagInterface.TagBlock Unknown_10 = new core.TagInterface.TagBlock("Unknown_10", weap.Unknown_10_Layout.Layout, Map.HaloVersionEnum.Halo2);
        /// <summary>
        /// Uses Predicted_Resource_Layout. A second block, Predicted_Resource_0, uses a separate
        /// class with the same two entries. Changing one class does not change the other.
        /// </summary>
        public core.TagInterface.TagBlock Predicted_Resource = new core.TagInterface.TagBlock("Predicted_Resource", weap.Predicted_Resource_Layout.Layout, Map.HaloVersionEnum.Halo2);
        public core.TagInterface.LongInteger Unknown_11 = new core.TagInterface.LongInteger("Unknown_11");
        public core.TagInterface.LongInteger Unknown_12 = new core.TagInterface.LongInteger("Unknown_12");
        public core.TagInterface.RealFloat Unknown_13 = new core.TagInterface.RealFloat("Unknown_13");
        public core.TagInterface.RealFloat Unknown_14 = new core.TagInterface.RealFloat("Unknown_14");
        /// <summary>
        /// A run of ten consecutive StringID entries, Pickup through Swap_AI, with no other entry
        /// types between them.
        /// </summary>
        public core.TagInterface.StringID Pickup = new core.TagInterface.StringID("Pickup");
        public core.TagInterface.StringID Swap = new core.TagInterface.StringID("Swap");
        public core.TagInterface.StringID Pickup_or_Dual_Wield = new core.TagInterface.StringID("Pickup_or_Dual_Wield");
        public core.TagInterface.StringID Swap_or_Dual_Wield = new core.TagInterface.StringID("Swap_or_Dual_Wield");
        public core.TagInterface.StringID Dual_Wield = new core.TagInterface.StringID("Dual_Wield");
        public core.TagInterface.StringID Picked_Up = new core.TagInterface.StringID("Picked_Up");
        public core.TagInterface.StringID Ammo_Singular = new core.TagInterface.StringID("Ammo_Singular");
        public core.TagInterface.StringID Ammo_Plural = new core.TagInterface.StringID("Ammo_Plural");
        public core.TagInterface.StringID Switched_To = new core.TagInterface.StringID("Switched_To");
        public core.TagInterface.StringID Swap_AI = new core.TagInterface.StringID("Swap_AI");
        /// <summary>
        /// Although named Unused, these pairs are passed to Add like any other entry. They keep
        /// their place in the sequence, and every later entry is listed after them.
        /// </summary>
        public core.TagInterface.HaloTagType Unused = new core.TagInterface.HaloTagType("Unused");
        public core.TagInterface.TagIdent Unused_0 = new core.TagInterface.TagIdent("Unused_0");
        public core.TagInterface.HaloTagType Unused_1 = new core.TagInterface.HaloTagType("Unused_1");
        public core.TagInterface.TagIdent Unused_2 = new core.TagInterface.TagIdent("Unused_2");
        /// <summary>
        /// Child block whose elements are each a single HaloTagType and TagIdent pair.
        /// </summary>
        public core.TagInterface.TagBlock Fire_Effect_Bitmaps = new core.TagInterface.TagBlock("Fire_Effect_Bitmaps", weap.Fire_Effect_Bitmaps_Layout.Layout, Map.HaloVersionEnum.Halo2);
        public core.TagInterface.HaloTagType Unused_3 = new core.TagInterface.HaloTagType("Unused_3");
        public core.TagInterface.TagIdent Unused_4 = new core.TagInterface.TagIdent("Unused_4");
        /// <summary>
        /// Second padding of size 8. Its field name is Padding_0 but its display name is still
        /// "Padding".
        /// </summary>
        public core.TagInterface.Padding Padding_0 = new core.TagInterface.Padding("Padding", 8);
        public core.TagInterface.HaloTagType Unused_5 = new core.TagInterface.HaloTagType("Unused_5");
        public core.TagInterface.TagIdent Unused_6 = new core.TagInterface.TagIdent("Unused_6");
        public core.TagInterface.HaloTagType Unused_7 = new core.TagInterface.HaloTagType("Unused_7");
        public core.TagInterface.TagIdent Unused_8 = new core.TagInterface.TagIdent("Unused_8");
        /// <summary>
        /// Long-width flags entry named Flags_0. The _0 suffix only separates it from the earlier
        /// Flags field and does not pair it with anything.
        /// </summary>
        public core.TagInterface.Flags Flags_0 = new core.TagInterface.Flags("Flags_0", core.TagInterface.Flags.BitmaskTypeEnum.Long);
        /// <summary>
        /// Padding_1, size 8, directly after Flags_0.
        /// </summary>
        public core.TagInterface.Padding Padding_1 = new core.TagInterface.Padding("Padding", 8);
        public core.TagInterface.RealFloat Unknown_15 = new core.TagInterface.RealFloat("Unknown_15");
        public core.TagInterface.RealFloat Unknown_16 = new core.TagInterface.RealFloat("Unknown_16");
        /// <summary>
        /// Ready_Effect reference pair, followed by one more Unused pair.
        /// </summary>
        public core.TagInterface.HaloTagType Ready_Effect = new core.TagInterface.HaloTagType("Ready_Effect");
        public core.TagInterface.TagIdent Ready_Effect_0 = new core.TagInterface.TagIdent("Ready_Effect_0");
        public core.TagInterface.HaloTagType Unused_9 = new core.TagInterface.HaloTagType("Unused_9");
        public core.TagInterface.TagIdent Unused_10 = new core.TagInterface.TagIdent("Unused_10");
        /// <summary>
        /// Unknown_17 and Unknown_18 are RealFloat entries with a size-8 padding after them.
        /// </summary>
        public core.TagInterface.RealFloat Unknown_17 = new core.TagInterface.RealFloat("Unknown_17");
        public core.TagInterface.RealFloat Unknown_18 = new core.TagInterface.RealFloat("Unknown_18");
        public core.TagInterface.Padding Padding_2 = new core.TagInterface.Padding("Padding", 8);
        /// <summary>
        /// Three RealFloat entries, Unknown_19 to Unknown_21, sit before the Overheat_Effect
        /// reference pair.
        /// </summary>
        public core.TagInterface.RealFloat Unknown_19 = new core.TagInterface.RealFloat("Unknown_19");
        public core.TagInterface.RealFloat Unknown_20 = new core.TagInterface.RealFloat("Unknown_20");
        public core.TagInterface.RealFloat Unknown_21 = new core.TagInterface.RealFloat("Unknown_21");
        /// <summary>
        /// Overheat_Effect pair, then five Unused pairs (Unused_11 through Unused_20). Each
        /// HaloTagType takes an odd number and its TagIdent the next even number.
        /// </summary>
        public core.TagInterface.HaloTagType Overheat_Effect = new core.TagInterface.HaloTagType("Overheat_Effect");
        public core.TagInterface.TagIdent Overheat_Effect_0 = new core.TagInterface.TagIdent("Overheat_Effect_0");
        public core.TagInterface.HaloTagType Unused_11 = new core.TagInterface.HaloTagType("Unused_11");
        public core.TagInterface.TagIdent Unused_12 = new core.TagInterface.TagIdent("Unused_12");
        public core.TagInterface.HaloTagType Unused_13 = new core.TagInterface.HaloTagType("Unused_13");
        public core.TagInterface.TagIdent Unused_14 = new core.TagInterface.TagIdent("Unused_14");
        public core.TagInterface.HaloTagType Unused_15 = new core.TagInterface.HaloTagType("Unused_15");
        public core.TagInterface.TagIdent Unused_16 = new core.TagInterface.TagIdent("Unused_16");
        public core.TagInterface.HaloTagType Unused_17 = new core.TagInterface.HaloTagType("Unused_17");
        public core.TagInterface.TagIdent Unused_18 = new core.TagInterface.TagIdent("Unused_18");
        public core.TagInterface.HaloTagType Unused_19 = new core.TagInterface.HaloTagType("Unused_19");
        public core.TagInterface.TagIdent Unused_20 = new core.TagInterface.TagIdent("Unused_20");
        /// <summary>
        /// Eight consecutive RealFloat entries, Unknown_22 through Unknown_29.
        /// </summary>
        public core.TagInterface.RealFloat Unknown_22 = new core.TagInterface.RealFloat("Unknown_22");
        public core.TagInterface.RealFloat Unknown_23 = new core.TagInterface.RealFloat("Unknown_23");
        public core.TagInterface.RealFloat Unknown_24 = new core.TagInterface.RealFloat("Unknown_24");
        public core.TagInterface.RealFloat Unknown_25 = new core.TagInterface.RealFloat("Unknown_25");
        public core.TagInterface.RealFloat Unknown_26 = new core.TagInterface.RealFloat("Unknown_26");
        public core.TagInterface.RealFloat Unknown_27 = new core.TagInterface.RealFloat("Unknown_27");
        public core.TagInterface.RealFloat Unknown_28 = new core.TagInterface.RealFloat("Unknown_28");
        public core.TagInterface.RealFloat Unknown_29 = new core.TagInterface.RealFloat("Unknown_29");
        /// <summary>
        /// First of eight reference pairs. Here the suffixes stop following the _0 rule:
        /// Melee_Damage is paired with Melee_Damage_0, but the second pair reuses the base name.
        /// </summary>
        public core.TagInterface.HaloTagType Melee_Damage = new core.TagInterface.HaloTagType("Melee_Damage");
        public core.TagInterface.TagIdent Melee_Damage_0 = new core.TagInterface.TagIdent("Melee_Damage_0");
        public core.TagInterface.HaloTagType Melee_Response_Damage = new core.TagInterface.HaloTagType("Melee_Response_Damage");
        public core.TagInterface.TagIdent Melee_Response_Damage_0 = new core.TagInterface.TagIdent("Melee_Response_Damage_0");
        /// <summary>
        /// Melee_Damage_1 is a HaloTagType and Melee_Damage_2 is its TagIdent partner. The number
        /// is a uniqueness suffix, not the pair index, so check the declared type before moving
        /// either entry.
        /// </summary>
        public core.TagInterface.HaloTagType Melee_Damage_1 = new core.TagInterface.HaloTagType("Melee_Damage_1");
        public core.TagInterface.TagIdent Melee_Damage_2 = new core.TagInterface.TagIdent("Melee_Damage_2");
        /// <summary>
        /// Same naming: Melee_Response_Damage_1 is the type entry and Melee_Response_Damage_2 the
        /// ident entry of the second response pair.
        /// </summary>
        public core.TagInterface.HaloTagType Melee_Response_Damage_1 = new core.TagInterface.HaloTagType("Melee_Response_Damage_1");
        public core.TagInterface.TagIdent Melee_Response_Damage_2 = new core.TagInterface.TagIdent("Melee_Response_Damage_2");
        /// <summary>
        /// Smash and dash pairs go back to the plain name plus _0 convention.
        /// </summary>
        public core.TagInterface.HaloTagType Smash_Melee = new core.TagInterface.HaloTagType("Smash_Melee");
        public core.TagInterface.TagIdent Smash_Melee_0 = new core.TagInterface.TagIdent("Smash_Melee_0");
        public core.TagInterface.HaloTagType Smash_Melee_Response = new core.TagInterface.HaloTagType("Smash_Melee_Response");
        public core.TagInterface.TagIdent Smash_Melee_Response_0 = new core.TagInterface.TagIdent("Smash_Melee_Response_0");
        public core.TagInterface.HaloTagType Dash_Melee = new core.TagInterface.HaloTagType("Dash_Melee");
        public core.TagInterface.TagIdent Dash_Melee_0 = new core.TagInterface.TagIdent("Dash_Melee_0");
        public core.TagInterface.HaloTagType Dash_Melee_Response = new core.TagInterface.HaloTagType("Dash_Melee_Response");
        public core.TagInterface.TagIdent Dash_Melee_Response_0 = new core.TagInterface.TagIdent("Dash_Melee_Response_0");
        /// <summary>
        /// Two ShortInteger entries, Unknown_30 then Zoom_Levels. These are the first narrower
        /// integer entries since the LongIntegers above.
        /// </summary>
        public core.TagInterface.ShortInteger Unknown_30 = new core.TagInterface.ShortInteger("Unknown_30");
        public core.TagInterface.ShortInteger Zoom_Levels = new core.TagInterface.ShortInteger("Zoom_Levels");
        /// <summary>
        /// Min_Zoom and Max_Zoom are independent RealFloat entries. Nothing in this layout relates
        /// their values or requires Min_Zoom not to exceed Max_Zoom.
        /// </summary>
        public core.TagInterface.RealFloat Min_Zoom = new core.TagInterface.RealFloat("Min_Zoom");
        public core.TagInterface.RealFloat Max_Zoom = new core.TagInterface.RealFloat("Max_Zoom");
        /// <summary>
        /// The angle entries carry Radians only in their names. They are plain RealFloat entries,
        /// and this code does no unit conversion.
        /// </summary>
        public core.TagInterface.RealFloat Auto_Aim_Angle__Radians_ = new core.TagInterface.RealFloat("Auto_Aim_Angle__Radians_");
        public core.TagInterface.RealFloat Auto_Aim_Range = new core.TagInterface.RealFloat("Auto_Aim_Range");
        public core.TagInterface.RealFloat Magnetism_Angle__Radians_ = new core.TagInterface.RealFloat("Magnetism_Angle__Radians_");
        public core.TagInterface.RealFloat Magnetism_Range = new core.TagInterface.RealFloat("Magnetism_Range");
        public core.TagInterface.RealFloat Deviation_Angle__Radians_ = new core.TagInterface.RealFloat("Deviation_Angle__Radians_");
        /// <summary>
        /// Padding_3 has size 16, twice the size-8 padding used most often at this level. Copying
        /// another padding line here would change the gap.
        /// </summary>
        public core.TagInterface.Padding Padding_3 = new core.TagInterface.Padding("Padding", 16);
        /// <summary>
        /// A LongInteger (Unknown_31) followed by five RealFloat entries (Unknown_32 to
        /// Unknown_36).
        /// </summary>
        public core.TagInterface.LongInteger Unknown_31 = new core.TagInterface.LongInteger("Unknown_31");
        public core.TagInterface.RealFloat Unknown_32 = new core.TagInterface.RealFloat("Unknown_32");
        public core.TagInterface.RealFloat Unknown_33 = new core.TagInterface.RealFloat("Unknown_33");
        public core.TagInterface.RealFloat Unknown_34 = new core.TagInterface.RealFloat("Unknown_34");
        public core.TagInterface.RealFloat Unknown_35 = new core.TagInterface.RealFloat("Unknown_35");
        public core.TagInterface.RealFloat Unknown_36 = new core.TagInterface.RealFloat("Unknown_36");
        /// <summary>
        /// Two more Unused reference pairs, then Padding_4 of size 8.
        /// </summary>
        public core.TagInterface.HaloTagType Unused_21 = new core.TagInterface.HaloTagType("Unused_21");
        public core.TagInterface.TagIdent Unused_22 = new core.TagInterface.TagIdent("Unused_22");
        public core.TagInterface.HaloTagType Unused_23 = new core.TagInterface.HaloTagType("Unused_23");
        public core.TagInterface.TagIdent Unused_24 = new core.TagInterface.TagIdent("Unused_24");
        public core.TagInterface.Padding Padding_4 = new core.TagInterface.Padding("Padding", 8);
        /// <summary>
        /// Unknown_37 and Unknown_38 are RealFloat entries placed before the three sound reference
        /// pairs.
        /// </summary>
        public core.TagInterface.RealFloat Unknown_37 = new core.TagInterface.RealFloat("Unknown_37");
        public core.TagInterface.RealFloat Unknown_38 = new core.TagInterface.RealFloat("Unknown_38");
        /// <summary>
        /// Pickup, zoom-in and zoom-out sounds are three reference pairs, each using the plain name
        /// plus _0 convention.
        /// </summary>
        public core.TagInterface.HaloTagType Pickup_Sound = new core.TagInterface.HaloTagType("Pickup_Sound");
        public core.TagInterface.TagIdent Pickup_Sound_0 = new core.TagInterface.TagIdent("Pickup_Sound_0");
        public core.TagInterface.HaloTagType Zoom_In_Sound = new core.TagInterface.HaloTagType("Zoom_In_Sound");
        public core.TagInterface.TagIdent Zoom_In_Sound_0 = new core.TagInterface.TagIdent("Zoom_In_Sound_0");
        public core.TagInterface.HaloTagType Zoom_Out_Sound = new core.TagInterface.HaloTagType("Zoom_Out_Sound");
        public core.TagInterface.TagIdent Zoom_Out_Sound_0 = new core.TagInterface.TagIdent("Zoom_Out_Sound_0");
        /// <summary>
        /// Active_Camo_Ding is a single RealFloat, followed by Padding_5 of size 8.
        /// </summary>
        public core.TagInterface.RealFloat Active_Camo_Ding = new core.TagInterface.RealFloat("Active_Camo_Ding");
        public core.TagInterface.Padding Padding_5 = new core.TagInterface.Padding("Padding", 8);
        /// <summary>
        /// Weapon_Type is a StringID. The later Weapon_Type_0 is not its TagIdent partner but a
        /// Word-indexed Enumerator, so the _0 suffix does not always mark a reference pair.
        /// </summary>
        public core.TagInterface.StringID Weapon_Type = new core.TagInterface.StringID("Weapon_Type");
        public core.TagInterface.StringID Weapon_Short_Form = new core.TagInterface.StringID("Weapon_Short_Form");
        public core.TagInterface.ShortInteger Unknown_39 = new core.TagInterface.ShortInteger("Unknown_39");
        /// <summary>
        /// Enumerator with a Word index type. The next entry, Unknown_40, uses a Long index type,
        /// so neighbouring enumerators in this file do not share a width.
        /// </summary>
        public core.TagInterface.Enumerator Weapon_Type_0 = new core.TagInterface.Enumerator("Weapon_Type_0", core.TagInterface.Enumerator.EnumeratorIndexType.Word);
        public core.TagInterface.Enumerator Unknown_40 = new core.TagInterface.Enumerator("Unknown_40", core.TagInterface.Enumerator.EnumeratorIndexType.Long);
        /// <summary>
        /// Padding_6 of size 16 ends the enumerator group before the FP_Models block.
        /// </summary>
        public core.TagInterface.Padding Padding_6 = new core.TagInterface.Padding("Padding", 16);
        /// <summary>
        /// Child block whose elements each hold two reference pairs, Model and Animation.
        /// </summary>
        public core.TagInterface.TagBlock FP_Models = new core.TagInterface.TagBlock("FP_Models", weap.FP_Models_Layout.Layout, Map.HaloVersionEnum.Halo2);
        /// <summary>
        /// HUD reference pair, then the second predicted-resource block.
        /// </summary>
        public core.TagInterface.HaloTagType HUD = new core.TagInterface.HaloTagType("HUD");
        public core.TagInterface.TagIdent HUD_0 = new core.TagInterface.TagIdent("HUD_0");
        public core.TagInterface.TagBlock Predicted_Resource_0 = new core.TagInterface.TagBlock("Predicted_Resource_0", weap.Predicted_Resource_0_Layout.Layout, Map.HaloVersionEnum.Halo2);
        /// <summary>
        /// Magazine, Firing_Info and Triggers are three consecutive child blocks, each with its own
        /// nested layout class. Magazine and Triggers contain a further child block of their own.
        /// </summary>
        public core.TagInterface.TagBlock Magazine = new core.TagInterface.TagBlock("Magazine", weap.Magazine_Layout.Layout, Map.HaloVersionEnum.Halo2);
        public core.TagInterface.TagBlock Firing_Info = new core.TagInterface.TagBlock("Firing_Info", weap.Firing_Info_Layout.Layout, Map.HaloVersionEnum.Halo2);
        public core.TagInterface.TagBlock Triggers = new core.TagInterface.TagBlock("Triggers", weap.Triggers_Layout.Layout, Map.HaloVersionEnum.Halo2);
        /// <summary>
        /// Six RealFloat entries, Unknown_41 to Unknown_46, between the Triggers block and the Aged
        /// reference pairs.
        /// </summary>
        public core.TagInterface.RealFloat Unknown_41 = new core.TagInterface.RealFloat("Unknown_41");
        public core.TagInterface.RealFloat Unknown_42 = new core.TagInterface.RealFloat("Unknown_42");
        public core.TagInterface.RealFloat Unknown_43 = new core.TagInterface.RealFloat("Unknown_43");
        public core.TagInterface.RealFloat Unknown_44 = new core.TagInterface.RealFloat("Unknown_44");
        public core.TagInterface.RealFloat Unknown_45 = new core.TagInterface.RealFloat("Unknown_45");
        public core.TagInterface.RealFloat Unknown_46 = new core.TagInterface.RealFloat("Unknown_46");
        /// <summary>
        /// Three Aged reference pairs in plain name plus _0 form.
        /// </summary>
        public core.TagInterface.HaloTagType Aged_Vehicle = new core.TagInterface.HaloTagType("Aged_Vehicle");
        public core.TagInterface.TagIdent Aged_Vehicle_0 = new core.TagInterface.TagIdent("Aged_Vehicle_0");
        public core.TagInterface.HaloTagType Aged_Effect = new core.TagInterface.HaloTagType("Aged_Effect");
        public core.TagInterface.TagIdent Aged_Effect_0 = new core.TagInterface.TagIdent("Aged_Effect_0");
        public core.TagInterface.HaloTagType Aged_Weapon = new core.TagInterface.HaloTagType("Aged_Weapon");
        public core.TagInterface.TagIdent Aged_Weapon_0 = new core.TagInterface.TagIdent("Aged_Weapon_0");
        /// <summary>
        /// The final five RealFloat entries. Unknown_51 is the last one added by the constructor.
        /// </summary>
        public core.TagInterface.RealFloat Unknown_47 = new core.TagInterface.RealFloat("Unknown_47");
        public core.TagInterface.RealFloat Unknown_48 = new core.TagInterface.RealFloat("Unknown_48");
        public core.TagInterface.RealFloat Unknown_49 = new core.TagInterface.RealFloat("Unknown_49");
        public core.TagInterface.RealFloat Unknown_50 = new core.TagInterface.RealFloat("Unknown_50");
        public core.TagInterface.RealFloat Unknown_51 = new core.TagInterface.RealFloat("Unknown_51");

        /// <summary>
        /// Field initializers run before this body, so each Add call receives an already
        /// constructed entry. The Add calls list the fields in exactly the order they are declared
        /// above. Keep that one-to-one match when adding or removing a field, or the declared field
        /// and the layout will disagree.
        /// </summary>
        public weap()
        {
            // Flags is passed first, so it heads the entry sequence.
            Add(Flags);
            Add(Bounding_Radius__world_units_);
            Add(Bounding_Offset_X);
            Add(Bounding_Offset_Y);
            Add(Bounding_Offset_Z);
            Add(Acceleration_Scale);
            Add(Lightmap_Shadow_type_enum_);
            Add(Sweetener_Size_enum_);
            Add(Dynamic_Light_sphere_radius);
            Add(Dynamic_Light_sphere_Offset_X);
            Add(Dynamic_Light_sphere_Offset_Y);
            Add(Dynamic_Light_sphere_Offset_Z);
            Add(Default_Model);
            Add(Object_Properties);
            Add(Object_Properties_0);
            Add(Crate_Object);
            Add(Crate_Object_0);
            Add(Shader_Modifier);
            Add(Shader_Modifier_0);
            Add(Creation_Effects);
            Add(Creation_Effects_0);
            Add(Material_Effects);
            Add(Material_Effects_0);
            // Child blocks are added at their position among the plain entries, not grouped at the
            // end.
            Add(Object_Ai_Properties);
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
            Add(Attachments);
            Add(Widgets);
            Add(Padding);
            Add(Unknown_10);
            Add(Predicted_Resource);
            Add(Unknown_11);
            Add(Unknown_12);
            Add(Unknown_13);
            Add(Unknown_14);
            Add(Pickup);
            Add(Swap);
            Add(Pickup_or_Dual_Wield);
            Add(Swap_or_Dual_Wield);
            Add(Dual_Wield);
            Add(Picked_Up);
            Add(Ammo_Singular);
            Add(Ammo_Plural);
            Add(Switched_To);
            Add(Swap_AI);
            // Unused pairs are added like the rest, so dropping one of these calls would move
            // every later entry up.
            Add(Unused);
            Add(Unused_0);
            Add(Unused_1);
            Add(Unused_2);
            Add(Fire_Effect_Bitmaps);
            Add(Unused_3);
            Add(Unused_4);
            Add(Padding_0);
            Add(Unused_5);
            Add(Unused_6);
            Add(Unused_7);
            Add(Unused_8);
            Add(Flags_0);
            Add(Padding_1);
            Add(Unknown_15);
            Add(Unknown_16);
            Add(Ready_Effect);
            Add(Ready_Effect_0);
            Add(Unused_9);
            Add(Unused_10);
            Add(Unknown_17);
            Add(Unknown_18);
            Add(Padding_2);
            Add(Unknown_19);
            Add(Unknown_20);
            Add(Unknown_21);
            Add(Overheat_Effect);
            Add(Overheat_Effect_0);
            Add(Unused_11);
            Add(Unused_12);
            Add(Unused_13);
            Add(Unused_14);
            Add(Unused_15);
            Add(Unused_16);
            Add(Unused_17);
            Add(Unused_18);
            Add(Unused_19);
            Add(Unused_20);
            Add(Unknown_22);
            Add(Unknown_23);
            Add(Unknown_24);
            Add(Unknown_25);
            Add(Unknown_26);
            Add(Unknown_27);
            Add(Unknown_28);
            Add(Unknown_29);
            Add(Melee_Damage);
            Add(Melee_Damage_0);
            Add(Melee_Response_Damage);
            Add(Melee_Response_Damage_0);
            Add(Melee_Damage_1);
            Add(Melee_Damage_2);
            Add(Melee_Response_Damage_1);
            Add(Melee_Response_Damage_2);
            Add(Smash_Melee);
            Add(Smash_Melee_0);
            Add(Smash_Melee_Response);
            Add(Smash_Melee_Response_0);
            Add(Dash_Melee);
            Add(Dash_Melee_0);
            Add(Dash_Melee_Response);
            Add(Dash_Melee_Response_0);
            Add(Unknown_30);
            Add(Zoom_Levels);
            Add(Min_Zoom);
            Add(Max_Zoom);
            Add(Auto_Aim_Angle__Radians_);
            Add(Auto_Aim_Range);
            Add(Magnetism_Angle__Radians_);
            Add(Magnetism_Range);
            Add(Deviation_Angle__Radians_);
            // Padding_3 (size 16) is added right after the last aim-related float, matching its
            // declaration.
            Add(Padding_3);
            Add(Unknown_31);
            Add(Unknown_32);
            Add(Unknown_33);
            Add(Unknown_34);
            Add(Unknown_35);
            Add(Unknown_36);
            Add(Unused_21);
            Add(Unused_22);
            Add(Unused_23);
            Add(Unused_24);
            Add(Padding_4);
            Add(Unknown_37);
            Add(Unknown_38);
            Add(Pickup_Sound);
            Add(Pickup_Sound_0);
            Add(Zoom_In_Sound);
            Add(Zoom_In_Sound_0);
            Add(Zoom_Out_Sound);
            Add(Zoom_Out_Sound_0);
            Add(Active_Camo_Ding);
            Add(Padding_5);
            Add(Weapon_Type);
            Add(Weapon_Short_Form);
            Add(Unknown_39);
            Add(Weapon_Type_0);
            Add(Unknown_40);
            Add(Padding_6);
            // FP_Models through Triggers are added as a run of blocks with only the HUD pair
            // between them.
            Add(FP_Models);
            Add(HUD);
            Add(HUD_0);
            Add(Predicted_Resource_0);
            Add(Magazine);
            Add(Firing_Info);
            Add(Triggers);
            Add(Unknown_41);
            Add(Unknown_42);
            Add(Unknown_43);
            Add(Unknown_44);
            Add(Unknown_45);
            Add(Unknown_46);
            Add(Aged_Vehicle);
            Add(Aged_Vehicle_0);
            Add(Aged_Effect);
            Add(Aged_Effect_0);
            Add(Aged_Weapon);
            Add(Aged_Weapon_0);
            Add(Unknown_47);
            Add(Unknown_48);
            Add(Unknown_49);
            Add(Unknown_50);
            // Last Add call. A new field appended here comes after Unknown_51 in the sequence.
            Add(Unknown_51);
        }
        /// <summary>
        /// Single shared instance of this layout. It is created by weap's static initializer, and
        /// its instance initializers in turn touch each nested class's static Layout. Every user of
        /// weap.Layout sees the same entry objects.
        /// </summary>
        public static readonly weap Layout = new weap();
        /// <summary>
        /// Element layout for the Object_Ai_Properties block: four entries, all LongInteger or
        /// StringID.
        /// </summary>
        public class Object_Ai_Properties_Layout : core.TagInterface.TagBlockLayout
        {
            /// <summary>
            /// AI_Flags is a LongInteger, not a Flags entry, so no bitmask type is attached to it.
            /// </summary>
            public core.TagInterface.LongInteger AI_Flags = new core.TagInterface.LongInteger("AI_Flags");
            public core.TagInterface.StringID Weapon_Base = new core.TagInterface.StringID("Weapon_Base");
            /// <summary>
            /// Like the top-level names ending in enum, AI_Size__Enum_ and Leap_jump_speed_enum_
            /// are LongInteger entries, not Enumerators.
            /// </summary>
            public core.TagInterface.LongInteger AI_Size__Enum_ = new core.TagInterface.LongInteger("AI_Size__Enum_");
            public core.TagInterface.LongInteger Leap_jump_speed_enum_ = new core.TagInterface.LongInteger("Leap_jump_speed_enum_");

            public Object_Ai_Properties_Layout()
            {
                Add(AI_Flags);
                Add(Weapon_Base);
                Add(AI_Size__Enum_);
                Add(Leap_jump_speed_enum_);
            }
            /// <summary>
            /// Shared element layout read by weap's Object_Ai_Properties TagBlock initializer.
            /// </summary>
            public static readonly weap.Object_Ai_Properties_Layout Layout = new weap.Object_Ai_Properties_Layout();
        }
        /// <summary>
        /// Element layout for weap's Unknown block. It contains one more child block, Unknown_3,
        /// placed between two size-4 paddings.
        /// </summary>
        public class Unknown_Layout : core.TagInterface.TagBlockLayout
        {
            public core.TagInterface.LongInteger Unknown = new core.TagInterface.LongInteger("Unknown");
            /// <summary>
            /// Three StringID entries in a row after the leading LongInteger.
            /// </summary>
            public core.TagInterface.StringID Unknown_0 = new core.TagInterface.StringID("Unknown_0");
            public core.TagInterface.StringID Unknown_1 = new core.TagInterface.StringID("Unknown_1");
            public core.TagInterface.StringID Unknown_2 = new core.TagInterface.StringID("Unknown_2");
            public core.TagInterface.Padding Padding = new core.TagInterface.Padding("Padding", 4);
            /// <summary>
            /// Refers to the nested Unknown_3_Layout through its full path, which keeps it distinct
            /// from the other Unknown layouts in this file.
            /// </summary>
            public core.TagInterface.TagBlock Unknown_3 = new core.TagInterface.TagBlock("Unknown_3", weap.Unknown_Layout.Unknown_3_Layout.Layout, Map.HaloVersionEnum.Halo2);
            /// <summary>
            /// Padding_0 of size 4 closes the element after the child block.
            /// </summary>
            public core.TagInterface.Padding Padding_0 = new core.TagInterface.Padding("Padding", 4);

            public Unknown_Layout()
            {
                Add(Unknown);
                Add(Unknown_0);
                Add(Unknown_1);
                Add(Unknown_2);
                Add(Padding);
                Add(Unknown_3);
                Add(Padding_0);
            }
            /// <summary>
            /// Shared instance used by weap's Unknown TagBlock.
            /// </summary>
            public static readonly weap.Unknown_Layout Layout = new weap.Unknown_Layout();
            /// <summary>
            /// The deepest layout on this branch: each element holds a single ByteInteger, the only
            /// ByteInteger entry in the file.
            /// </summary>
            public class Unknown_3_Layout : core.TagInterface.TagBlockLayout
            {
                public core.TagInterface.ByteInteger Unknown = new core.TagInterface.ByteInteger("Unknown");

                public Unknown_3_Layout()
                {
                    Add(Unknown);
                }
                /// <summary>
                /// Shared instance read by the Unknown_3 TagBlock in Unknown_Layout.
                /// </summary>
                public static readonly weap.Unknown_Layout.Unknown_3_Layout Layout = new weap.Unknown_Layout.Unknown_3_Layout();
            }
        }
        /// <summary>
        /// Element layout for Attachments: a Type reference pair, a StringID, a size-4 padding,
        /// then two more StringIDs.
        /// </summary>
        public class Attachments_Layout : core.TagInterface.TagBlockLayout
        {
            /// <summary>
            /// The type and ident pair is named Type and Type_0, following the plain name plus _0
            /// convention.
            /// </summary>
            public core.TagInterface.HaloTagType Type = new core.TagInterface.HaloTagType("Type");
            public core.TagInterface.TagIdent Type_0 = new core.TagInterface.TagIdent("Type_0");
            public core.TagInterface.StringID Unknown = new core.TagInterface.StringID("Unknown");
            /// <summary>
            /// The size-4 padding sits between the first StringID and the last two, so all three
            /// StringIDs are not adjacent.
            /// </summary>
            public core.TagInterface.Padding Padding = new core.TagInterface.Padding("Padding", 4);
            public core.TagInterface.StringID Unknown_0 = new core.TagInterface.StringID("Unknown_0");
            public core.TagInterface.StringID Unknown_1 = new core.TagInterface.StringID("Unknown_1");

            public Attachments_Layout()
            {
                Add(Type);
                Add(Type_0);
                Add(Unknown);
                Add(Padding);
                Add(Unknown_0);
                Add(Unknown_1);
            }
            /// <summary>
            /// Shared instance used by weap's Attachments TagBlock.
            /// </summary>
            public static readonly weap.Attachments_Layout Layout = new weap.Attachments_Layout();
        }
        /// <summary>
        /// Element layout for Widgets: one Reference pair and nothing else.
        /// </summary>
        public class Widgets_Layout : core.TagInterface.TagBlockLayout
        {
            public core.TagInterface.HaloTagType Reference = new core.TagInterface.HaloTagType("Reference");
            public core.TagInterface.TagIdent Reference_0 = new core.TagInterface.TagIdent("Reference_0");

            public Widgets_Layout()
            {
                Add(Reference);
                Add(Reference_0);
            }
            /// <summary>
            /// Shared instance used by weap's Widgets TagBlock.
            /// </summary>
            public static readonly weap.Widgets_Layout Layout = new weap.Widgets_Layout();
        }
        /// <summary>
        /// Element layout for weap's Unknown_10 block. It holds only a child block and a size-8
        /// padding, so all its data is in the inner element.
        /// </summary>
        public class Unknown_10_Layout : core.TagInterface.TagBlockLayout
        {
            /// <summary>
            /// Inside this class, the short name Unknown_Layout would resolve to the nested class
            /// below, not weap.Unknown_Layout. The fully qualified path here names the inner one
            /// explicitly.
            /// </summary>
            public core.TagInterface.TagBlock Unknown = new core.TagInterface.TagBlock("Unknown", weap.Unknown_10_Layout.Unknown_Layout.Layout, Map.HaloVersionEnum.Halo2);
            public core.TagInterface.Padding Padding = new core.TagInterface.Padding("Padding", 8);

            public Unknown_10_Layout()
            {
                Add(Unknown);
                Add(Padding);
            }
            /// <summary>
            /// Shared instance used by weap's Unknown_10 TagBlock.
            /// </summary>
            public static readonly weap.Unknown_10_Layout Layout = new weap.Unknown_10_Layout();
            /// <summary>
            /// Inner element layout: seven RealFloat entries (Unknown to Unknown_5) followed by a
            /// size-4 padding.
            /// </summary>
            public class Unknown_Layout : core.TagInterface.TagBlockLayout
            {
                public core.TagInterface.RealFloat Unknown = new core.TagInterface.RealFloat("Unknown");
                public core.TagInterface.RealFloat Unknown_0 = new core.TagInterface.RealFloat("Unknown_0");
                public core.TagInterface.RealFloat Unknown_1 = new core.TagInterface.RealFloat("Unknown_1");
                public core.TagInterface.RealFloat Unknown_2 = new core.TagInterface.RealFloat("Unknown_2");
                public core.TagInterface.RealFloat Unknown_3 = new core.TagInterface.RealFloat("Unknown_3");
                public core.TagInterface.RealFloat Unknown_4 = new core.TagInterface.RealFloat("Unknown_4");
                public core.TagInterface.RealFloat Unknown_5 = new core.TagInterface.RealFloat("Unknown_5");
                public core.TagInterface.Padding Padding = new core.TagInterface.Padding("Padding", 4);

                public Unknown_Layout()
                {
                    Add(Unknown);
                    Add(Unknown_0);
                    Add(Unknown_1);
                    Add(Unknown_2);
                    Add(Unknown_3);
                    Add(Unknown_4);
                    Add(Unknown_5);
                    Add(Padding);
                }
                /// <summary>
                /// Shared instance read by the Unknown TagBlock field of Unknown_10_Layout.
                /// </summary>
                public static readonly weap.Unknown_10_Layout.Unknown_Layout Layout = new weap.Unknown_10_Layout.Unknown_Layout();
            }
        }
        /// <summary>
        /// Element layout with a RealFloat then a TagIdent. Unlike the reference pairs elsewhere,
        /// no HaloTagType entry comes before this TagIdent.
        /// </summary>
        public class Predicted_Resource_Layout : core.TagInterface.TagBlockLayout
        {
            public core.TagInterface.RealFloat Unknown = new core.TagInterface.RealFloat("Unknown");
            public core.TagInterface.TagIdent Resource = new core.TagInterface.TagIdent("Resource");

            public Predicted_Resource_Layout()
            {
                Add(Unknown);
                Add(Resource);
            }
            /// <summary>
            /// Shared instance used by weap's Predicted_Resource TagBlock.
            /// </summary>
            public static readonly weap.Predicted_Resource_Layout Layout = new weap.Predicted_Resource_Layout();
        }
        /// <summary>
        /// Element layout for Fire_Effect_Bitmaps: a single Bitmap reference pair.
        /// </summary>
        public class Fire_Effect_Bitmaps_Layout : core.TagInterface.TagBlockLayout
        {
            public core.TagInterface.HaloTagType Bitmap = new core.TagInterface.HaloTagType("Bitmap");
            public core.TagInterface.TagIdent Bitmap_0 = new core.TagInterface.TagIdent("Bitmap_0");

            public Fire_Effect_Bitmaps_Layout()
            {
                Add(Bitmap);
                Add(Bitmap_0);
            }
            public static readonly weap.Fire_Effect_Bitmaps_Layout Layout = new weap.Fire_Effect_Bitmaps_Layout();
        }
        /// <summary>
        /// Element layout for FP_Models: two reference pairs, Model then Animation, each in
        /// type-then-ident order.
        /// </summary>
        public class FP_Models_Layout : core.TagInterface.TagBlockLayout
        {
            public core.TagInterface.HaloTagType Model = new core.TagInterface.HaloTagType("Model");
            public core.TagInterface.TagIdent Model_0 = new core.TagInterface.TagIdent("Model_0");
            public core.TagInterface.HaloTagType Animation = new core.TagInterface.HaloTagType("Animation");
            public core.TagInterface.TagIdent Animation_0 = new core.TagInterface.TagIdent("Animation_0");

            public FP_Models_Layout()
            {
                Add(Model);
                Add(Model_0);
                Add(Animation);
                Add(Animation_0);
            }
            /// <summary>
            /// Shared instance used by weap's FP_Models TagBlock.
            /// </summary>
            public static readonly weap.FP_Models_Layout Layout = new weap.FP_Models_Layout();
        }
        /// <summary>
        /// Same two entries as Predicted_Resource_Layout, but a separate class with its own static
        /// instance. An edit to one does not carry over to the other.
        /// </summary>
        public class Predicted_Resource_0_Layout : core.TagInterface.TagBlockLayout
        {
            public core.TagInterface.RealFloat Unknown = new core.TagInterface.RealFloat("Unknown");
            public core.TagInterface.TagIdent Resource = new core.TagInterface.TagIdent("Resource");

            public Predicted_Resource_0_Layout()
            {
                Add(Unknown);
                Add(Resource);
            }
            /// <summary>
            /// Shared instance used by weap's Predicted_Resource_0 TagBlock.
            /// </summary>
            public static readonly weap.Predicted_Resource_0_Layout Layout = new weap.Predicted_Resource_0_Layout();
        }
        /// <summary>
        /// Element layout for Magazine: flags, round counts, a chamber time, a size-24 padding,
        /// four reference pairs and a nested Magazines block last.
        /// </summary>
        public class Magazine_Layout : core.TagInterface.TagBlockLayout
        {
            public core.TagInterface.Flags Flags = new core.TagInterface.Flags("Flags", core.TagInterface.Flags.BitmaskTypeEnum.Long);
            /// <summary>
            /// The first four round counts are ShortInteger while Max_Rounds_Held and
            /// Rounds_Reloaded are LongInteger, so count entries here do not share one width.
            /// </summary>
            public core.TagInterface.ShortInteger Rounds_Recharged__per_second_ = new core.TagInterface.ShortInteger("Rounds_Recharged__per_second_");
            public core.TagInterface.ShortInteger Initial_Rounds = new core.TagInterface.ShortInteger("Initial_Rounds");
            public core.TagInterface.ShortInteger Max_Rounds = new core.TagInterface.ShortInteger("Max_Rounds");
            public core.TagInterface.ShortInteger Max_Rounds_Loaded = new core.TagInterface.ShortInteger("Max_Rounds_Loaded");
            public core.TagInterface.LongInteger Max_Rounds_Held = new core.TagInterface.LongInteger("Max_Rounds_Held");
            public core.TagInterface.RealFloat Unknown = new core.TagInterface.RealFloat("Unknown");
            public core.TagInterface.LongInteger Rounds_Reloaded = new core.TagInterface.LongInteger("Rounds_Reloaded");
            /// <summary>
            /// Chamber_Time is a RealFloat. Nothing here relates it to the round counts or to the
            /// Triggers block's own Chamber_Time__sec_.
            /// </summary>
            public core.TagInterface.RealFloat Chamber_Time = new core.TagInterface.RealFloat("Chamber_Time");
            /// <summary>
            /// Size-24 padding, the largest padding size in the file.
            /// </summary>
            public core.TagInterface.Padding Padding = new core.TagInterface.Padding("Padding", 24);
            /// <summary>
            /// Reload_Effect pair followed by three Unused pairs, each numbered odd for the type
            /// and even for the ident.
            /// </summary>
            public core.TagInterface.HaloTagType Reload_Effect = new core.TagInterface.HaloTagType("Reload_Effect");
            public core.TagInterface.TagIdent Reload_Effect_0 = new core.TagInterface.TagIdent("Reload_Effect_0");
            public core.TagInterface.HaloTagType Unused = new core.TagInterface.HaloTagType("Unused");
            public core.TagInterface.TagIdent Unused_0 = new core.TagInterface.TagIdent("Unused_0");
            public core.TagInterface.HaloTagType Unused_1 = new core.TagInterface.HaloTagType("Unused_1");
            public core.TagInterface.TagIdent Unused_2 = new core.TagInterface.TagIdent("Unused_2");
            public core.TagInterface.HaloTagType Unused_3 = new core.TagInterface.HaloTagType("Unused_3");
            public core.TagInterface.TagIdent Unused_4 = new core.TagInterface.TagIdent("Unused_4");
            /// <summary>
            /// Nested child block, added last so it follows all four reference pairs.
            /// </summary>
            public core.TagInterface.TagBlock Magazines = new core.TagInterface.TagBlock("Magazines", weap.Magazine_Layout.Magazines_Layout.Layout, Map.HaloVersionEnum.Halo2);

            public Magazine_Layout()
            {
                Add(Flags);
                Add(Rounds_Recharged__per_second_);
                Add(Initial_Rounds);
                Add(Max_Rounds);
                Add(Max_Rounds_Loaded);
                Add(Max_Rounds_Held);
                Add(Unknown);
                Add(Rounds_Reloaded);
                Add(Chamber_Time);
                Add(Padding);
                Add(Reload_Effect);
                Add(Reload_Effect_0);
                Add(Unused);
                Add(Unused_0);
                Add(Unused_1);
                Add(Unused_2);
                Add(Unused_3);
                Add(Unused_4);
                Add(Magazines);
            }
            /// <summary>
            /// Shared instance used by weap's Magazine TagBlock.
            /// </summary>
            public static readonly weap.Magazine_Layout Layout = new weap.Magazine_Layout();
            /// <summary>
            /// Element layout for Magazines: a LongInteger Rounds count and one Equipment reference
            /// pair.
            /// </summary>
            public class Magazines_Layout : core.TagInterface.TagBlockLayout
            {
                public core.TagInterface.LongInteger Rounds = new core.TagInterface.LongInteger("Rounds");
                public core.TagInterface.HaloTagType Equipment = new core.TagInterface.HaloTagType("Equipment");
                public core.TagInterface.TagIdent Equipment_0 = new core.TagInterface.TagIdent("Equipment_0");

                public Magazines_Layout()
                {
                    Add(Rounds);
                    Add(Equipment);
                    Add(Equipment_0);
                }
                /// <summary>
                /// Shared instance read by the Magazines TagBlock inside Magazine_Layout.
                /// </summary>
                public static readonly weap.Magazine_Layout.Magazines_Layout Layout = new weap.Magazine_Layout.Magazines_Layout();
            }
        }
        /// <summary>
        /// Element layout for Firing_Info: two ShortIntegers, four Word-indexed enumerators, mixed
        /// integer and float entries split by two size-4 paddings, and two reference pairs at the
        /// end.
        /// </summary>
        public class Firing_Info_Layout : core.TagInterface.TagBlockLayout
        {
            public core.TagInterface.ShortInteger ID = new core.TagInterface.ShortInteger("ID");
            public core.TagInterface.ShortInteger Unknown = new core.TagInterface.ShortInteger("Unknown");
            /// <summary>
            /// Button_Used, Type and the two projectile enumerators all use the Word index type.
            /// </summary>
            public core.TagInterface.Enumerator Button_Used = new core.TagInterface.Enumerator("Button_Used", core.TagInterface.Enumerator.EnumeratorIndexType.Word);
            public core.TagInterface.Enumerator Type = new core.TagInterface.Enumerator("Type", core.TagInterface.Enumerator.EnumeratorIndexType.Word);
            public core.TagInterface.Enumerator First_Projectile_Used_Chunk_ = new core.TagInterface.Enumerator("First_Projectile_Used_Chunk_", core.TagInterface.Enumerator.EnumeratorIndexType.Word);
            public core.TagInterface.Enumerator Second_Projectile_Used_Chunk_ = new core.TagInterface.Enumerator("Second_Projectile_Used_Chunk_", core.TagInterface.Enumerator.EnumeratorIndexType.Word);
            public core.TagInterface.LongInteger Unknown_0 = new core.TagInterface.LongInteger("Unknown_0");
            /// <summary>
            /// The Question_Mark suffix is part of the name and display name as they stand. The
            /// entry is an ordinary RealFloat.
            /// </summary>
            public core.TagInterface.RealFloat Trigger_Initiation_Time_Question_Mark_ = new core.TagInterface.RealFloat("Trigger_Initiation_Time_Question_Mark_");
            public core.TagInterface.RealFloat Charge_Time_Question_Mark_ = new core.TagInterface.RealFloat("Charge_Time_Question_Mark_");
            public core.TagInterface.LongInteger Unknown_1 = new core.TagInterface.LongInteger("Unknown_1");
            public core.TagInterface.RealFloat Unknown_2 = new core.TagInterface.RealFloat("Unknown_2");
            /// <summary>
            /// Size-4 padding between Unknown_2 and Unknown_3, with another size-4 padding two
            /// entries later.
            /// </summary>
            public core.TagInterface.Padding Padding = new core.TagInterface.Padding("Padding", 4);
            public core.TagInterface.LongInteger Unknown_3 = new core.TagInterface.LongInteger("Unknown_3");
            public core.TagInterface.RealFloat Unknown_4 = new core.TagInterface.RealFloat("Unknown_4");
            public core.TagInterface.Padding Padding_0 = new core.TagInterface.Padding("Padding", 4);
            /// <summary>
            /// Charging_Effect and Overcharge_Damage reference pairs close the element.
            /// </summary>
            public core.TagInterface.HaloTagType Charging_Effect = new core.TagInterface.HaloTagType("Charging_Effect");
            public core.TagInterface.TagIdent Charging_Effect_0 = new core.TagInterface.TagIdent("Charging_Effect_0");
            public core.TagInterface.HaloTagType Overcharge_Damage = new core.TagInterface.HaloTagType("Overcharge_Damage");
            public core.TagInterface.TagIdent Overcharge_Damage_0 = new core.TagInterface.TagIdent("Overcharge_Damage_0");

            public Firing_Info_Layout()
            {
                Add(ID);
                Add(Unknown);
                Add(Button_Used);
                Add(Type);
                Add(First_Projectile_Used_Chunk_);
                Add(Second_Projectile_Used_Chunk_);
                Add(Unknown_0);
                Add(Trigger_Initiation_Time_Question_Mark_);
                Add(Charge_Time_Question_Mark_);
                Add(Unknown_1);
                Add(Unknown_2);
                Add(Padding);
                Add(Unknown_3);
                Add(Unknown_4);
                Add(Padding_0);
                Add(Charging_Effect);
                Add(Charging_Effect_0);
                Add(Overcharge_Damage);
                Add(Overcharge_Damage_0);
            }
            /// <summary>
            /// Shared instance used by weap's Firing_Info TagBlock.
            /// </summary>
            public static readonly weap.Firing_Info_Layout Layout = new weap.Firing_Info_Layout();
        }
        /// <summary>
        /// Element layout for Triggers, the longest nested layout here. It ends with a child block,
        /// Unknown_34, that describes per-shot-count effect and damage references.
        /// </summary>
        public class Triggers_Layout : core.TagInterface.TagBlockLayout
        {
            /// <summary>
            /// Long-width flags, separate from the top-level Flags and the Magazine flags despite
            /// the same field name.
            /// </summary>
            public core.TagInterface.Flags Flags = new core.TagInterface.Flags("Flags", core.TagInterface.Flags.BitmaskTypeEnum.Long);
            /// <summary>
            /// Rounds per second come as min then max RealFloat entries. No ordering between them
            /// is enforced in this layout.
            /// </summary>
            public core.TagInterface.RealFloat Rounds_per_Second__min_ = new core.TagInterface.RealFloat("Rounds_per_Second__min_");
            public core.TagInterface.RealFloat Rounds_per_Second__max_ = new core.TagInterface.RealFloat("Rounds_per_Second__max_");
            public core.TagInterface.RealFloat Acceleration_Time__sec_ = new core.TagInterface.RealFloat("Acceleration_Time__sec_");
            public core.TagInterface.RealFloat Deceleration_Time__sec_ = new core.TagInterface.RealFloat("Deceleration_Time__sec_");
            /// <summary>
            /// Size-4 padding after the acceleration and deceleration times.
            /// </summary>
            public core.TagInterface.Padding Padding = new core.TagInterface.Padding("Padding", 4);
            public core.TagInterface.RealFloat Unknown = new core.TagInterface.RealFloat("Unknown");
            /// <summary>
            /// Rounds_per_Shot and Ammo_per_Shot are ShortInteger entries, each next to an unnamed
            /// ShortInteger.
            /// </summary>
            public core.TagInterface.ShortInteger Rounds_per_Shot = new core.TagInterface.ShortInteger("Rounds_per_Shot");
            public core.TagInterface.ShortInteger Unknown_0 = new core.TagInterface.ShortInteger("Unknown_0");
            public core.TagInterface.RealFloat Chamber_Time__sec_ = new core.TagInterface.RealFloat("Chamber_Time__sec_");
            public core.TagInterface.RealFloat Unknown_1 = new core.TagInterface.RealFloat("Unknown_1");
            public core.TagInterface.ShortInteger Unknown_2 = new core.TagInterface.ShortInteger("Unknown_2");
            public core.TagInterface.ShortInteger Ammo_per_Shot = new core.TagInterface.ShortInteger("Ammo_per_Shot");
            /// <summary>
            /// A LongInteger, a StringID and two ShortIntegers come before the run of eight
            /// RealFloat entries Unknown_7 to Unknown_14.
            /// </summary>
            public core.TagInterface.LongInteger Unknown_3 = new core.TagInterface.LongInteger("Unknown_3");
            public core.TagInterface.StringID Unknown_4 = new core.TagInterface.StringID("Unknown_4");
            public core.TagInterface.ShortInteger Unknown_5 = new core.TagInterface.ShortInteger("Unknown_5");
            public core.TagInterface.ShortInteger Unknown_6 = new core.TagInterface.ShortInteger("Unknown_6");
            public core.TagInterface.RealFloat Unknown_7 = new core.TagInterface.RealFloat("Unknown_7");
            public core.TagInterface.RealFloat Unknown_8 = new core.TagInterface.RealFloat("Unknown_8");
            public core.TagInterface.RealFloat Unknown_9 = new core.TagInterface.RealFloat("Unknown_9");
            public core.TagInterface.RealFloat Unknown_10 = new core.TagInterface.RealFloat("Unknown_10");
            public core.TagInterface.RealFloat Unknown_11 = new core.TagInterface.RealFloat("Unknown_11");
            public core.TagInterface.RealFloat Unknown_12 = new core.TagInterface.RealFloat("Unknown_12");
            public core.TagInterface.RealFloat Unknown_13 = new core.TagInterface.RealFloat("Unknown_13");
            public core.TagInterface.RealFloat Unknown_14 = new core.TagInterface.RealFloat("Unknown_14");
            /// <summary>
            /// Three LongInteger entries and one RealFloat come before the distribution settings.
            /// </summary>
            public core.TagInterface.LongInteger Unknown_15 = new core.TagInterface.LongInteger("Unknown_15");
            public core.TagInterface.LongInteger Unknown_16 = new core.TagInterface.LongInteger("Unknown_16");
            public core.TagInterface.LongInteger Unknown_17 = new core.TagInterface.LongInteger("Unknown_17");
            public core.TagInterface.RealFloat Unknown_18 = new core.TagInterface.RealFloat("Unknown_18");
            /// <summary>
            /// Word-indexed enumerator, followed by a ShortInteger projectile count and the
            /// distribution angle.
            /// </summary>
            public core.TagInterface.Enumerator Distribution_Function = new core.TagInterface.Enumerator("Distribution_Function", core.TagInterface.Enumerator.EnumeratorIndexType.Word);
            public core.TagInterface.ShortInteger Projectiles_per_Shot = new core.TagInterface.ShortInteger("Projectiles_per_Shot");
            public core.TagInterface.RealFloat Distribution_Angle = new core.TagInterface.RealFloat("Distribution_Angle");
            public core.TagInterface.RealFloat Minimum_Error = new core.TagInterface.RealFloat("Minimum_Error");
            /// <summary>
            /// Error angle min and max are separate RealFloat entries with no link enforced between
            /// them.
            /// </summary>
            public core.TagInterface.RealFloat Error_Angle__min_ = new core.TagInterface.RealFloat("Error_Angle__min_");
            public core.TagInterface.RealFloat Error_Angle__max_ = new core.TagInterface.RealFloat("Error_Angle__max_");
            /// <summary>
            /// Spawn offset components in x, y, z order, matching the offset ordering used
            /// elsewhere in the file.
            /// </summary>
            public core.TagInterface.RealFloat Spawn_Offset__x_ = new core.TagInterface.RealFloat("Spawn_Offset__x_");
            public core.TagInterface.RealFloat Spawn_Offset__y_ = new core.TagInterface.RealFloat("Spawn_Offset__y_");
            public core.TagInterface.RealFloat Spawn_Offset__z_ = new core.TagInterface.RealFloat("Spawn_Offset__z_");
            public core.TagInterface.LongInteger Unknown_19 = new core.TagInterface.LongInteger("Unknown_19");
            /// <summary>
            /// Projectile reference pair, then an Unused pair.
            /// </summary>
            public core.TagInterface.HaloTagType Projectile = new core.TagInterface.HaloTagType("Projectile");
            public core.TagInterface.TagIdent Projectile_0 = new core.TagInterface.TagIdent("Projectile_0");
            public core.TagInterface.HaloTagType Unused = new core.TagInterface.HaloTagType("Unused");
            public core.TagInterface.TagIdent Unused_0 = new core.TagInterface.TagIdent("Unused_0");
            public core.TagInterface.RealFloat Unknown_20 = new core.TagInterface.RealFloat("Unknown_20");
            public core.TagInterface.RealFloat Unknown_21 = new core.TagInterface.RealFloat("Unknown_21");
            /// <summary>
            /// Per-round heat and age values are RealFloat entries, followed by a size-8 padding.
            /// </summary>
            public core.TagInterface.RealFloat Heat_Generated_per_Round = new core.TagInterface.RealFloat("Heat_Generated_per_Round");
            public core.TagInterface.RealFloat Age_Generated_per_Round = new core.TagInterface.RealFloat("Age_Generated_per_Round");
            public core.TagInterface.Padding Padding_0 = new core.TagInterface.Padding("Padding", 8);
            /// <summary>
            /// Twelve trailing entries, Unknown_22 to Unknown_33: all RealFloat except Unknown_25,
            /// a LongInteger.
            /// </summary>
            public core.TagInterface.RealFloat Unknown_22 = new core.TagInterface.RealFloat("Unknown_22");
            public core.TagInterface.RealFloat Unknown_23 = new core.TagInterface.RealFloat("Unknown_23");
            public core.TagInterface.RealFloat Unknown_24 = new core.TagInterface.RealFloat("Unknown_24");
            public core.TagInterface.LongInteger Unknown_25 = new core.TagInterface.LongInteger("Unknown_25");
            public core.TagInterface.RealFloat Unknown_26 = new core.TagInterface.RealFloat("Unknown_26");
            public core.TagInterface.RealFloat Unknown_27 = new core.TagInterface.RealFloat("Unknown_27");
            public core.TagInterface.RealFloat Unknown_28 = new core.TagInterface.RealFloat("Unknown_28");
            public core.TagInterface.RealFloat Unknown_29 = new core.TagInterface.RealFloat("Unknown_29");
            public core.TagInterface.RealFloat Unknown_30 = new core.TagInterface.RealFloat("Unknown_30");
            public core.TagInterface.RealFloat Unknown_31 = new core.TagInterface.RealFloat("Unknown_31");
            public core.TagInterface.RealFloat Unknown_32 = new core.TagInterface.RealFloat("Unknown_32");
            public core.TagInterface.RealFloat Unknown_33 = new core.TagInterface.RealFloat("Unknown_33");
            /// <summary>
            /// Nested child block, the last entry of each Triggers element.
            /// </summary>
            public core.TagInterface.TagBlock Unknown_34 = new core.TagInterface.TagBlock("Unknown_34", weap.Triggers_Layout.Unknown_34_Layout.Layout, Map.HaloVersionEnum.Halo2);

            public Triggers_Layout()
            {
                Add(Flags);
                Add(Rounds_per_Second__min_);
                Add(Rounds_per_Second__max_);
                Add(Acceleration_Time__sec_);
                Add(Deceleration_Time__sec_);
                Add(Padding);
                Add(Unknown);
                Add(Rounds_per_Shot);
                Add(Unknown_0);
                Add(Chamber_Time__sec_);
                Add(Unknown_1);
                Add(Unknown_2);
                Add(Ammo_per_Shot);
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
                Add(Unknown_13);
                Add(Unknown_14);
                Add(Unknown_15);
                Add(Unknown_16);
                Add(Unknown_17);
                Add(Unknown_18);
                Add(Distribution_Function);
                Add(Projectiles_per_Shot);
                Add(Distribution_Angle);
                Add(Minimum_Error);
                Add(Error_Angle__min_);
                Add(Error_Angle__max_);
                Add(Spawn_Offset__x_);
                Add(Spawn_Offset__y_);
                Add(Spawn_Offset__z_);
                Add(Unknown_19);
                Add(Projectile);
                Add(Projectile_0);
                Add(Unused);
                Add(Unused_0);
                Add(Unknown_20);
                Add(Unknown_21);
                Add(Heat_Generated_per_Round);
                Add(Age_Generated_per_Round);
                Add(Padding_0);
                Add(Unknown_22);
                Add(Unknown_23);
                Add(Unknown_24);
                Add(Unknown_25);
                Add(Unknown_26);
                Add(Unknown_27);
                Add(Unknown_28);
                Add(Unknown_29);
                Add(Unknown_30);
                Add(Unknown_31);
                Add(Unknown_32);
                Add(Unknown_33);
                Add(Unknown_34);
            }
            /// <summary>
            /// Shared instance used by weap's Triggers TagBlock.
            /// </summary>
            public static readonly weap.Triggers_Layout Layout = new weap.Triggers_Layout();
            /// <summary>
            /// Element layout for Unknown_34: a pair of ShortInteger shot-count bounds, then six
            /// reference pairs. The three effect pairs come first, then the three damage pairs.
            /// </summary>
            public class Unknown_34_Layout : core.TagInterface.TagBlockLayout
            {
                /// <summary>
                /// Lower and upper bounds are independent ShortInteger entries. Nothing in this
                /// layout checks that the lower one is no larger than the upper.
                /// </summary>
                public core.TagInterface.ShortInteger Shot_Count_Lower_Bound = new core.TagInterface.ShortInteger("Shot_Count_Lower_Bound");
                public core.TagInterface.ShortInteger Shot_Count_Upper_Bound = new core.TagInterface.ShortInteger("Shot_Count_Upper_Bound");
                /// <summary>
                /// Effect pairs in firing, misfire, empty order, each as HaloTagType then TagIdent.
                /// </summary>
                public core.TagInterface.HaloTagType Firing_Effect = new core.TagInterface.HaloTagType("Firing_Effect");
                public core.TagInterface.TagIdent Firing_Effect_0 = new core.TagInterface.TagIdent("Firing_Effect_0");
                public core.TagInterface.HaloTagType Misfire_Effect = new core.TagInterface.HaloTagType("Misfire_Effect");
                public core.TagInterface.TagIdent Misfire_Effect_0 = new core.TagInterface.TagIdent("Misfire_Effect_0");
                public core.TagInterface.HaloTagType Empty_Effect = new core.TagInterface.HaloTagType("Empty_Effect");
                public core.TagInterface.TagIdent Empty_Effect_0 = new core.TagInterface.TagIdent("Empty_Effect_0");
                /// <summary>
                /// Damage pairs repeat the same firing, misfire, empty order as the effect pairs.
                /// </summary>
                public core.TagInterface.HaloTagType Firing_Damage = new core.TagInterface.HaloTagType("Firing_Damage");
                public core.TagInterface.TagIdent Firing_Damage_0 = new core.TagInterface.TagIdent("Firing_Damage_0");
                public core.TagInterface.HaloTagType Misfire_Damage = new core.TagInterface.HaloTagType("Misfire_Damage");
                public core.TagInterface.TagIdent Misfire_Damage_0 = new core.TagInterface.TagIdent("Misfire_Damage_0");
                public core.TagInterface.HaloTagType Empty_Damage = new core.TagInterface.HaloTagType("Empty_Damage");
                public core.TagInterface.TagIdent Empty_Damage_0 = new core.TagInterface.TagIdent("Empty_Damage_0");

                public Unknown_34_Layout()
                {
                    Add(Shot_Count_Lower_Bound);
                    Add(Shot_Count_Upper_Bound);
                    Add(Firing_Effect);
                    Add(Firing_Effect_0);
                    Add(Misfire_Effect);
                    Add(Misfire_Effect_0);
                    Add(Empty_Effect);
                    Add(Empty_Effect_0);
                    Add(Firing_Damage);
                    Add(Firing_Damage_0);
                    Add(Misfire_Damage);
                    Add(Misfire_Damage_0);
                    Add(Empty_Damage);
                    Add(Empty_Damage_0);
                }
                /// <summary>
                /// Shared instance read by the Unknown_34 TagBlock at the end of Triggers_Layout.
                /// </summary>
                public static readonly weap.Triggers_Layout.Unknown_34_Layout Layout = new weap.Triggers_Layout.Unknown_34_Layout();
            }
        }
    }
}
