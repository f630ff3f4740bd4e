using System;
using core.TagInterface;

namespace core.H1.tagconverter
{
    /// <summary>
    /// Converts a first-game collision tag to the second game's layout, creating one output region
    /// for each input node.
    /// </summary>
    public class coll_converter
    {
        public static void Convert(int h1tagnumber, Map h1map, int h2tagnumber, Map h2map)
        {
            //Load the tag interfaces
            CompiledTagInterface h1coll = new CompiledTagInterface(h1tagnumber, h1map);
            // The output interface is built for the second game's format rather than loaded from a
            // tag number.
            CompiledTagInterface h2coll = new CompiledTagInterface(Map.HaloVersionEnum.Halo2);
            //set references to our data because we are lazy
            H1.coll inColl = (H1.coll)h1coll.Header.GetChunk(0);
            // The converted data goes into a new header object, not into h2coll.
            H2.coll outColl = new H2.coll();


            //Set regions chunkblock count
            outColl.regions.CreateChunks(inColl.nodes.ChunkCount);
            //Loop through all the nodes
            for (int nodecount = 0; nodecount < inColl.nodes.ChunkCount; nodecount++)
            {
                //get our node
                H1.coll.Node _inNode = (H1.coll.Node)inColl.nodes.chunks[nodecount];
                //now we have to get the region that the node points to
                H1.coll.Region _inRegion = (H1.coll.Region)inColl.regions.chunks[_inNode.region.Value];

                ((H2.coll.Region)outColl.regions.chunks[nodecount]).name.Value = _inNode.name.Value;
                ((H2.coll.Region)outColl.regions.chunks[nodecount]).permutation.CreateChunks(_inRegion.permutations.ChunkCount);
                // The node's region index selects which input region supplies the permutation
                // count, so each output region gets as many permutations as that region has.
                for (int permcount = 0; permcount < _inRegion.permutations.ChunkCount; permcount++)
                {
                }
            }
        }
    }
}
