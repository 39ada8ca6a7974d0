// Stand-in for NCommon, the wider product's file and player library, which is not in this repository:
// only the types that STMCommon names, with no members, since none of theirs is used.
namespace NCommon
{
    public interface IFileShareItem
    {
    }

    public interface IPlayerAnnotation
    {
    }

    public enum TProperty
    {
    }

    public enum TAnnotationCallType
    {
    }

    public class TEventCall
    {
    }

    public class TError
    {
    }

    public class TGraphData
    {
    }

    public class TEventCallback
    {
    }

    public class TimelineInfo
    {
    }

    public class FileListReceivedEventArgs
    {
    }

    public class ShareListReceivedEventArgs
    {
    }

    public class FileStartEventArgs
    {
    }
}
