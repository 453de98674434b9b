/*
 * Declares a lifecycle whose Start returns a value, plus an empty hand-data type.
 */
namespace Meldator
{
    public interface ILogicLifecycle<T>
    {
        T Start();

        void End();
    }

    public class MeldatorPhysicalHandData
    {
    }
}
