/*
 * Seven read-only flags that IUser exposes through UpdateInfo, one for each kind of update.
 */
namespace STM.Objects
{
    public interface IUserUpdates
    {
        bool Classrooms { get; }
        bool Sessions { get; }
        bool UserList { get; }
        bool UserStates { get; }
        bool OwnStates { get; }
        bool IsVisible { get; }
        bool Inherits { get; }
    }
}
