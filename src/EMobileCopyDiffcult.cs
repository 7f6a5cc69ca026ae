/// <summary>
/// Copy difficulty runs from 1 to 3, and 0 marks an invalid difficulty.
/// </summary>
public enum EMobileCopyDiffcult
{
    ECopyDiffcultInvalid = 0,
    ECopyDiffcultNormal = 1,
    ECopyDiffcultHarder = 2,
    ECopyDiffcultHardest = 3,
};
