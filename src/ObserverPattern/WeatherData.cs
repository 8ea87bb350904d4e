/*
 * Stores the latest temperature, humidity and pressure, and whenever OnChaged receives new values
 * it pushes them to each registered observer in registration order.
 */
using System;
using System.Collections.Generic;

namespace ObserverPattern
{
    public class WeatherData:ISubject
    {
        List<IObserver> observers = new List<IObserver>();
        public double temperature;
        public double pressure;
        public double humidity;
        public virtual void RegisterObserver(IObserver o)
        {
            observers.Add(o);
        }

        public virtual void RemoveObserver(IObserver o)
        {
            // List.Remove drops only the first matching entry, so an observer registered twice
            // stays subscribed once.
            observers.Remove(o);
        }

        public virtual void NotifyObserver()
        {
            foreach(IObserver o in observers)
            {
                o.Update(temperature,humidity,pressure);
            }
        }
        public virtual void OnChaged(double temp, double humidity, double pressure)
        {
            // The fields are set before notifying because NotifyObserver reads them, not the
            // arguments.
            this.temperature = temp;
            this.humidity = humidity;
            this.pressure = pressure;
            NotifyObserver();
        }
    }
}
