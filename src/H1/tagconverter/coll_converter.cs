using System;
using System.Collections.Generic;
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
            // The converted data goes into a new header object, which becomes h2coll's header.
            H2.coll outColl = new H2.coll();


            //Set regions chunkblock count
            outColl.regions.CreateChunks(inColl.nodes.ChunkCount);
            //Loop through all the nodes
            for (int nodecount = 0; nodecount < inColl.nodes.ChunkCount; nodecount++)
            {
                //get our node
                H1.coll.Node _inNode = (H1.coll.Node)inColl.nodes.chunks[nodecount];
                if (_inNode.region.Value < 0)
                {
                    ((H2.coll.Region)outColl.regions.chunks[nodecount]).name.Value = _inNode.name.Value.Split('\0')[0];
                    continue;
                }
                //now we have to get the region that the node points to
                H1.coll.Region _inRegion = (H1.coll.Region)inColl.regions.chunks[_inNode.region.Value];

                // First-generation names keep their zero fill; a string id holds the text alone.
                ((H2.coll.Region)outColl.regions.chunks[nodecount]).name.Value = _inNode.name.Value.Split('\0')[0];
                ((H2.coll.Region)outColl.regions.chunks[nodecount]).permutation.CreateChunks(_inRegion.permutations.ChunkCount);
                // The node's region index selects which input region supplies the permutation
                // count, so each output region gets as many permutations as that region has.
                for (int permcount = 0; permcount < _inRegion.permutations.ChunkCount; permcount++)
                {
                    H1.coll.Region.Permutation _inPerm = (H1.coll.Region.Permutation)_inRegion.permutations.chunks[permcount];
                    H2.coll.Region.Permutation _outPerm = (H2.coll.Region.Permutation)((H2.coll.Region)outColl.regions.chunks[nodecount]).permutation.chunks[permcount];
                    _outPerm.name.Value = _inPerm.name.Value.Split('\0')[0];
                    // The node holds one BSP for each permutation of its region, in the same order.
                    if (permcount >= _inNode.bsp.ChunkCount)
                        continue;
                    // BSPConvert fills a structure BSP, whose blocks hold the same records as the
                    // permutation's BSP after its leading unknown1; clones keep fields and list as one.
                    H2.SBSP.BSP converted = new H2.SBSP.BSP();
                    BSPConvert.ConvertBSP((H1.SBSP.BSP)_inNode.bsp.chunks[permcount], converted);
                    _outPerm.bsp.CreateChunks(1);
                    H2.coll.Region.Permutation.BSP _outBsp = (H2.coll.Region.Permutation.BSP)_outPerm.bsp.chunks[0];
                    for (int block = 0; block < converted.Count; block++)
                        foreach (TagBlockLayout chunk in ((TagBlock)converted[block]).chunks)
                            ((TagBlock)_outBsp[block + 1]).AddChunk(chunk.Clone());
                }
            }

            // The tag is built from zeros: the padding has no bytes until it is given some.
            outColl.padding.Data = new byte[outColl.padding.Size];
            h2coll.Header = new TagBlock("coll", H2.coll.Layout, Map.HaloVersionEnum.Halo2);
            h2coll.Header.AddChunk(outColl);
            h2coll.Tag_Type = "coll";
            h2coll.Tag_Name = h2map.FileName[h2tagnumber].Name;
            new Builder.Builder(h2map).Build(new List<MetaInterface> { h2coll }, true);
        }
    }
}
