// Stand-in for ScreenTransfer, the wider product's screen transfer library, which is not in this repository:
// only the types that STMCommon names, with no members, since none of theirs is used.
namespace ScreenTransfer
{
    public class ScreenView
    {
    }

    public class Window
    {
    }
}
