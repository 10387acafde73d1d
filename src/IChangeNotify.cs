/*
 * Receives the change type and one path, plus the new path on renames or null otherwise.
 */
namespace make
{
    public interface IChangeNotify
    {
        void notify(string changeType, string info1, string info2);
    }
}
