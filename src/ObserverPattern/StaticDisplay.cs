/*
 * Works like the forecast display: it stores the three readings pushed by its subject and prints
 * them under a different label each time Update runs.
 */
using System;

namespace ObserverPattern
{
    public class StaticDisplay:IObserver,IDisplay
    {
        public double temp;
        public double humidity;
        public double pressure;

        public ISubject subject;

        public StaticDisplay(ISubject subject)
        {
            this.subject = subject;
            // Subscribing inside the constructor starts updates at creation, with no separate call
            // needed.
            subject.RegisterObserver(this);
        }

        public virtual void Update(double temp, double humidity, double pressure)
        {
            this.temp = temp;
            this.humidity = humidity;
            this.pressure = pressure;
            Display();
        }
        public virtual void Display()
        {
            Console.WriteLine("当前”统计“温度、湿度和气压分别为"+temp+"、"+humidity+"和"+pressure);
        }
    }
}
