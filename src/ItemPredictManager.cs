/// <summary>
/// Two plain data holders with only public fields and no methods, so callers set and read every
/// field directly.
/// </summary>
class PredictBagItem
{
    public uint id;
    public int slot;
    public int stack;
    public int num;
}

class BagItemBeforeMove
{
    public uint id;
    public int slot;
    public int num;
    public E_ITEMOP_REGION_CSharp rgn;
    public BagType bagType;
}
