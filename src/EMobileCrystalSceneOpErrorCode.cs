/// <summary>
/// Crystal scene results: 84200 means no error, and the gather failures count up from there to
/// 84205.
/// </summary>
public enum EMobileCrystalSceneOpErrorCode
{
    EMobileCrystalSceneOpNoError = 84200,							
    EMobileCrystalGatherStNotEnoughTimes,					
    EMobileCrystalGatherStTgtNotExist,						
    EMobileCrystalGatherStUnknownError,							
    EMobileCrystalGatherEndUnknownError,						
    EMobileCrystalGatherSwitchModeUnknownError
};
