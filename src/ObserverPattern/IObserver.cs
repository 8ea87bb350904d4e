/*
 * Declares the callback through which a subject pushes temperature, humidity and pressure, in that
 * argument order.
 */
namespace ObserverPattern
{
    public interface IObserver
    {
        void Update(double temp,double humidity,double pressure);
    }
}
