/*
 * Declares the field layout of the H1 coll tag and its nested block layouts. Each class creates
 * typed field descriptors, registers them with Add in its constructor, and exposes one shared
 * static Layout instance. A parent layout points to a child layout through a TagBlock field that
 * is given the child's static Layout. This builds a tree from coll down to Material, Region (with
 * its Permutation block), Modifier, Pathfinding_Sphere and Node, whose BSP block reuses a layout
 * declared outside this file. Padding fields reserve byte spans between named values, and every
 * TagReference and TagBlock here is tied to the HaloCE version.
 */
using Enumerator = core.TagInterface.Enumerator;
using RealFloat = core.TagInterface.RealFloat;
using RealFraction = core.TagInterface.RealFraction;
using RealBounds = core.TagInterface.RealBounds;
using ShortInteger = core.TagInterface.ShortInteger;
using TagBlock = core.TagInterface.TagBlock;
using TagBlockIndex = core.TagInterface.TagBlockIndex;
using TagBlockLayout = core.TagInterface.TagBlockLayout;
using TagReference = core.TagInterface.TagReference;
using Flags = core.TagInterface.Flags;
using Padding = core.TagInterface.Padding;
using RealPoint3D = core.TagInterface.RealPoint3D;

namespace core.H1
{
	/// <summary>
	/// Root layout. Its instance fields are only descriptors, and only those passed to Add in the
	/// constructor become part of the layout.
	/// </summary>
	public class coll : TagBlockLayout
	{
		/// <summary>
		/// The Flags bitmask uses the Long width, while the index and enumerator fields below use
		/// the Word width.
		/// </summary>
		public Flags flags = new Flags("Flags", Flags.BitmaskTypeEnum.Long);
		public TagBlockIndex indirect_damage_material = new TagBlockIndex("Indirect Damage Material", TagBlockIndex.TagBlockIndexType.Word);
		public ShortInteger unknown1 = new ShortInteger("unknown1");
		public RealFloat maximum_body_vitality = new RealFloat("Maximum Body Vitality");
		public RealFloat body_system_shock = new RealFloat("Body System Shock");
		/// <summary>
		/// Padding sizes are given in bytes and mostly written in hex: 0x34 here is 52 bytes, and
		/// 0x28 further down is 40.
		/// </summary>
		public Padding padding1 = new Padding("Padding1", 0x34);
		public RealFraction friendly_damage_resistance = new RealFraction("Friendly Damage Resistance");
		public Padding padding2 = new Padding("Padding2", 0x28);
		public TagReference localized_damage_effect = new TagReference("Localized Damage Effect", Map.HaloVersionEnum.HaloCE);
		public RealFloat area_damage_effect_threshold = new RealFloat("Area Damage Effect Threshold");
		public TagReference area_damage_effect = new TagReference("Area Damage Effect", Map.HaloVersionEnum.HaloCE);
		public RealFloat body_damage_effect_threshold = new RealFloat("Body Damage Effect Threshold");
		public TagReference body_damage_effect = new TagReference("Body Damage Effect", Map.HaloVersionEnum.HaloCE);
		public TagReference body_depleted_effect = new TagReference("Body Depleted Effect", Map.HaloVersionEnum.HaloCE);
		public RealFloat body_destroyed_effect_threshold = new RealFloat("Body Destroyed Effect Threshold");
		public TagReference body_destroyed_effect = new TagReference("Body Destroyed Effect", Map.HaloVersionEnum.HaloCE);
		public RealFloat maximum_shield_vitality = new RealFloat("Maximum Shield Vitality");
		public ShortInteger unknown2 = new ShortInteger("unknown2");
		/// <summary>
		/// The enumerator is written with its full namespace because the Enumerator alias at the
		/// top of the file is not used here.
		/// </summary>
		public core.TagInterface.Enumerator shield_material_type = new core.TagInterface.Enumerator("Shield Material Type", core.TagInterface.Enumerator.EnumeratorIndexType.Word);
		public Padding padding3 = new Padding("Padding3", 0x18);
		public core.TagInterface.Enumerator shield_failure_function = new core.TagInterface.Enumerator("Shield Failure Function", core.TagInterface.Enumerator.EnumeratorIndexType.Word);
		public ShortInteger unknown3 = new ShortInteger("unknown3");
		public RealFraction shield_failure_threshold = new RealFraction("Shield Failure Threshold");
		public RealFraction failing_shield_leak_fraction = new RealFraction("Failing Shield Leak Fraction");
		public Padding padding4 = new Padding("Padding4", 0x10);
		public RealFloat minimum_stun_damage = new RealFloat("Minimum Stun Damage");
		public RealFloat stun_time = new RealFloat("Stun Time");
		public RealFloat recharge_time = new RealFloat("Recharge Time");
		/// <summary>
		/// 0x70 reserves 112 bytes, the largest gap in this layout.
		/// </summary>
		public Padding padding5 = new Padding("Padding5", 0x70);
		public RealFloat shield_damaged_threshold = new RealFloat("Shield Damaged Threshold");
		public TagReference shield_damaged_effect = new TagReference("Shield Damaged Effect", Map.HaloVersionEnum.HaloCE);
		public TagReference shield_depleted_effect = new TagReference("Shield Depleted Effect", Map.HaloVersionEnum.HaloCE);
		public TagReference shield_recharging_effect = new TagReference("Shield Recharging Effect", Map.HaloVersionEnum.HaloCE);
		/// <summary>
		/// This size is written in decimal, so it is 124 bytes, not 0x124.
		/// </summary>
		public Padding padding6 = new Padding("Padding6", 124);
		/// <summary>
		/// Although it sits among the instance fields, this is a static field and is never passed
		/// to Add, so it is not part of the layout. Its initializer runs the constructor once, and
		/// that one instance is shared by anything that reads coll.Layout.
		/// </summary>
		public static readonly coll Layout = new coll();
		/// <summary>
		/// Reading Material.Layout here triggers Material's static initialization the first time a
		/// coll is built. After that, every coll instance shares the same Material layout object.
		/// </summary>
		public TagBlock materials = new TagBlock("Materials", Material.Layout, Map.HaloVersionEnum.HaloCE);
		public TagBlock regions = new TagBlock("Regions", Region.Layout, Map.HaloVersionEnum.HaloCE);
		public TagBlock modifiers = new TagBlock("Modifiers", Modifier.Layout, Map.HaloVersionEnum.HaloCE);
		public Padding padding7 = new Padding("Padding7", 0x10);
		public RealBounds pathfinding_box_x_bounds = new RealBounds("Pathfinding Box X Bounds");
		public RealBounds pathfinding_box_y_bounds = new RealBounds("Pathfinding Box Y Bounds");
		public RealBounds pathfinding_box_z_bounds = new RealBounds("Pathfinding Box Z Bounds");
		public TagBlock pathfinding_spheres = new TagBlock("Pathfinding Spheres", Pathfinding_Sphere.Layout, Map.HaloVersionEnum.HaloCE);
		public TagBlock nodes = new TagBlock("Nodes", Node.Layout, Map.HaloVersionEnum.HaloCE);

		/// <summary>
		/// Add calls follow the declaration order exactly. A new field must be both declared and
		/// added at the matching position here, or its descriptor is never registered.
		/// </summary>
		public coll()
		{
			Add(flags);
			Add(indirect_damage_material);
			Add(unknown1);
			Add(maximum_body_vitality);
			Add(body_system_shock);
			Add(padding1);
			Add(friendly_damage_resistance);
			Add(padding2);
			Add(localized_damage_effect);
			Add(area_damage_effect_threshold);
			Add(area_damage_effect);
			Add(body_damage_effect_threshold);
			Add(body_damage_effect);
			Add(body_depleted_effect);
			Add(body_destroyed_effect_threshold);
			Add(body_destroyed_effect);
			Add(maximum_shield_vitality);
			Add(unknown2);
			Add(shield_material_type);
			Add(padding3);
			Add(shield_failure_function);
			Add(unknown3);
			Add(shield_failure_threshold);
			Add(failing_shield_leak_fraction);
			Add(padding4);
			Add(minimum_stun_damage);
			Add(stun_time);
			Add(recharge_time);
			Add(padding5);
			Add(shield_damaged_threshold);
			Add(shield_damaged_effect);
			Add(shield_depleted_effect);
			Add(shield_recharging_effect);
			Add(padding6);
			// The three child blocks are registered after padding6, so the fixed-size values above
			// all come before them in the sequence.
			Add(materials);
			Add(regions);
			Add(modifiers);
			Add(padding7);
			Add(pathfinding_box_x_bounds);
			Add(pathfinding_box_y_bounds);
			Add(pathfinding_box_z_bounds);
			Add(pathfinding_spheres);
			Add(nodes);
		}

		/// <summary>
		/// Layout of one entry in the Materials block: a name, flags, a material type and
		/// per-material shield and body multipliers, separated by padding.
		/// </summary>
		public class Material : TagBlockLayout
		{
			/// <summary>
			/// The second argument, 32, is the length given to the String descriptor. Region,
			/// Permutation and Node use the same length for their names.
			/// </summary>
			public core.TagInterface.String name = new core.TagInterface.String("Name", 32);
			public Flags flags = new Flags("Flags", Flags.BitmaskTypeEnum.Long);
			public core.TagInterface.Enumerator material_type = new core.TagInterface.Enumerator("Material Type", core.TagInterface.Enumerator.EnumeratorIndexType.Word);
			/// <summary>
			/// Two padding bytes follow the Word-width material type before the shield leak
			/// fraction.
			/// </summary>
			public Padding padding = new Padding("Padding", 2);
			public RealFraction shield_leak_percentage = new RealFraction("Shield Leak Percentage");
			public RealFloat shield_damage_multiplier = new RealFloat("Shield Damage Multiplier");
			public Padding padding2 = new Padding("Padding", 12);
			public RealFloat body_damage_multiplier = new RealFloat("Body Damage Multiplier");
			/// <summary>
			/// This field has no access modifier, so it is private, yet it is still passed to Add
			/// and counts in the layout like the public paddings.
			/// </summary>
			Padding padding3 = new Padding("Padding", 8);

			public Material()
			{
				Add(name);
				Add(flags);
				Add(material_type);
				Add(padding);
				Add(shield_leak_percentage);
				Add(shield_damage_multiplier);
				Add(padding2);
				Add(body_damage_multiplier);
				Add(padding3);
			}

			public static readonly Material Layout = new Material();
		}

		/// <summary>
		/// Layout of one entry in the Regions block. Each region carries its own nested
		/// Permutations block.
		/// </summary>
		public class Region : TagBlockLayout
		{
			public core.TagInterface.String name = new core.TagInterface.String("Name", 32);
			public Flags flags = new Flags("Flags", Flags.BitmaskTypeEnum.Long);
			public Padding padding1 = new Padding("Padding", 4);
			public RealFloat damage_threshold = new RealFloat("Damage Threshold");
			public Padding padding2 = new Padding("Padding", 12);
			public TagReference destroyed_effect = new TagReference("Destroyed Effect", Map.HaloVersionEnum.HaloCE);
			/// <summary>
			/// This block points at Permutation.Layout, which is nested inside Region, so building
			/// a Region is what first initializes the Permutation layout.
			/// </summary>
			public TagBlock permutations = new core.TagInterface.TagBlock("Permutations", Permutation.Layout, Map.HaloVersionEnum.HaloCE);

			public Region()
			{
				Add(name);
				Add(flags);
				Add(padding1);
				Add(damage_threshold);
				Add(padding2);
				Add(destroyed_effect);
				Add(permutations);
			}

			public static readonly Region Layout = new Region();
			/// <summary>
			/// Permutation entries hold only a 32-length name.
			/// </summary>
			public class Permutation : TagBlockLayout
			{
				public core.TagInterface.String name = new core.TagInterface.String("Name", 32);

				public Permutation()
				{
					Add(name);
				}

				public static readonly Permutation Layout = new Permutation();
			}
		}

		public class Modifier : TagBlockLayout
		{
			public Modifier()
			{
			}

			public static readonly Modifier Layout = new Modifier();

		}
		/// <summary>
		/// Layout of one entry in the Pathfinding Spheres block: a node index, 12 padding bytes, a
		/// 3D center point and a radius.
		/// </summary>
		public class Pathfinding_Sphere : TagBlockLayout
		{
			/// <summary>
			/// This index uses the Long width, unlike the Word-width indices in Node and in the
			/// root layout.
			/// </summary>
			public TagBlockIndex node = new TagBlockIndex("Node", TagBlockIndex.TagBlockIndexType.Long);
			public Padding padding = new Padding("Padding", 12);
			public RealPoint3D center = new RealPoint3D("Center");
			public RealFloat radius = new RealFloat("Radius");

			public Pathfinding_Sphere()
			{
				Add(node);
				Add(padding);
				Add(center);
				Add(radius);
			}

			public static readonly Pathfinding_Sphere Layout = new Pathfinding_Sphere();
		}

		/// <summary>
		/// Layout of one entry in the Nodes block: a name, four Word-width indices, 10 padding
		/// bytes, an unknown short and a nested BSP block.
		/// </summary>
		public class Node : TagBlockLayout
		{
			public core.TagInterface.String name = new core.TagInterface.String("Name", 32);
			public TagBlockIndex region = new TagBlockIndex("Region", TagBlockIndex.TagBlockIndexType.Word);
			/// <summary>
			/// The parent, sibling and child indices are registered in this order, directly after
			/// the region index.
			/// </summary>
			public TagBlockIndex parent_node = new TagBlockIndex("Parent Node", TagBlockIndex.TagBlockIndexType.Word);
			public TagBlockIndex sibling_node = new TagBlockIndex("Sibling Node", TagBlockIndex.TagBlockIndexType.Word);
			public TagBlockIndex child_node = new TagBlockIndex("Child Node", TagBlockIndex.TagBlockIndexType.Word);
			public Padding padding = new Padding("Padding", 10);
			public ShortInteger unknown1 = new ShortInteger("Unknown1");
			/// <summary>
			/// The BSP block reuses SBSP.BSP.Layout from another class. Any change to that layout
			/// also changes what each Node entry's BSP block describes.
			/// </summary>
			public TagBlock bsp = new TagBlock("BSP", SBSP.BSP.Layout, Map.HaloVersionEnum.HaloCE);

			public Node()
			{
				Add(name);
				Add(region);
				Add(parent_node);
				Add(sibling_node);
				Add(child_node);
				Add(padding);
				Add(unknown1);
				Add(bsp);
			}

			/// <summary>
			/// Declared after the constructor, like the other nested Layout fields. Static
			/// initialization still creates it on first access to Node, for example when the root
			/// layout builds its Nodes block.
			/// </summary>
			public static readonly Node Layout = new Node();
		}
	}
}
