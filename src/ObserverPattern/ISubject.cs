/*
 * Declares how observers are added, removed and notified of the subject's current readings.
 */
namespace ObserverPattern
{
    public interface ISubject
    {
        void RegisterObserver(IObserver o);
        void RemoveObserver(IObserver o);
        void NotifyObserver();
    }
}
