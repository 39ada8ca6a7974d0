// Stand-in for CMCCommon, the wider product's common library, which is not in this repository:
// only the types that STMCommon names, with no members, since none of theirs is used.
namespace CMCCommon
{
    public enum AddressType
    {
    }

    public class CMCClientInfo
    {
    }

    public class CMCApplicationList
    {
    }

    public class StreamerServer
    {
    }

    public class LicenseReply
    {
    }
}
