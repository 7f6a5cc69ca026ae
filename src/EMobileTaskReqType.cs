/// <summary>
/// Task request kinds: accept is 0 and submit is 1.
/// </summary>
public enum EMobileTaskReqType
{
    EMobileTaskAcceptReq,
    EMobileTaskSubmitReq,
};
