/*
 * Immutable lookup result holding a success flag, the assigned user name and an error text, each
 * set once by the constructor.
 */
namespace INPUT.Common.SalesForce;

public class VmInfoResponse
{
    public VmInfoResponse(bool isSuccess, string assignedUserName, string error)
    {
        IsSuccess = isSuccess;
        AssignedUserName = assignedUserName;
        Error = error;
    }

    public bool IsSuccess { get; }

    public string AssignedUserName { get; }

    public string Error { get; }
}
