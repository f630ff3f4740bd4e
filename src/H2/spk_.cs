using core.TagInterface;


namespace core.H2
{
    /// <summary>
    /// Field layout of the dialogue constants record ("spk!"). Its fields are not described by any
    /// caller, so the record is kept as one unnamed run of bytes that a round trip leaves unchanged.
    /// </summary>
    public class spk_ : TagBlockLayout
    {
        public static readonly spk_ Layout = new spk_();

        public Padding Unknown = new Padding("Unknown", 56);

        public spk_()
        {
            Add(Unknown);
        }
    }
}
