namespace Ixdenex.bas.DspParams
{
    /// <summary>
    /// 滤波器类型 (Filter.SubType)
    /// The EQ views name the bands PEQ/LPF/HPF, the diagrams name the device types BqEq*;
    /// both name the same values.
    /// </summary>
    public enum TBQ_Type : byte
    {
        BqEqParametric = 0,
        BqEqLowShelf = 1,
        BqEqHighShelf = 2,
        BqEqLpf = 3,
        BqEqHpf = 4,

        PEQ = BqEqParametric,
        LPF = BqEqLpf,
        HPF = BqEqHpf
    }

    /// <summary>
    /// 分频器滤波器系列 (Filter.FType of a crossover corner)
    /// </summary>
    public enum EuSeriesOfFilters : uint
    {
        PEQFilter = 0,
        BWFilter = 1,
        LRFilter = 2
    }

    /// <summary>
    /// 分频器斜率 (Filter.SubType of a crossover corner): 1 = 6dB/oct ... HiSeries24dB = 24dB/oct.
    /// A Linkwitz-Riley corner takes only even slopes below NormalFilterNumber.
    /// </summary>
    public enum EFilterOrderPass : uint
    {
        HiSeries24dB = 4,
        NormalFilterNumber = 5
    }
}
