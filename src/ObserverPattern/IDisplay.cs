/*
 * Declares the printing step that each display runs after storing an update.
 */
namespace ObserverPattern
{
    public interface IDisplay
    {
        void Display();
    }
}
