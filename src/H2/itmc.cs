/*
 * Describes the Halo2 layout of a tag built from a block of weighted item permutations and a long
 * integer labelled as an unused spawn time in seconds. Each permutation holds a weight, an item
 * tag type, a tag ident and padding of size 4.
 */
using core.TagInterface;


namespace core.H2
{
    public class itmc : TagBlockLayout
    {
        /// <summary>
        /// Declared before the fields, but those are instance initializers, so they still run
        /// inside the constructor this creates.
        /// </summary>
        public static readonly itmc Layout = new itmc();
        public class Item_Permutations_Layout : TagBlockLayout
        {
            public static readonly Item_Permutations_Layout Layout = new Item_Permutations_Layout();
            public Item_Permutations_Layout()
            {
                Add(Weight);
                Add(Item);
                Add(Item_0);
                Add(Padding);
            }

            public RealFloat Weight = new RealFloat("Weight");
            public HaloTagType Item = new HaloTagType("Item");
            public TagIdent Item_0 = new TagIdent("Item_0");
            public Padding Padding = new Padding("Padding", 4);
        };
        public TagBlock Item_Permutations = new TagBlock("Item_Permutations", Item_Permutations_Layout.Layout, Map.HaloVersionEnum.Halo2);
        public LongInteger Unused_Spawn_Time____in_seconds_0__default_ = new LongInteger("Unused_Spawn_Time____in_seconds,_0_=_default_");
        
        /// <summary>
        /// Permutations come first and the spawn time second, matching the Add order.
        /// </summary>
        public itmc()
        {
            Add(Item_Permutations);
            Add(Unused_Spawn_Time____in_seconds_0__default_);
        }
        
    }
}
