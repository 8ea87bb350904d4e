/*
 * Keeps the latest temperature and humidity pushed by a subject and prints them to the console
 * after each update, dropping the pressure argument.
 */
using System;

namespace ObserverPattern
{
    public class CurrentConditionsDislay : IObserver, IDisplay
    {
        public double temp;
        public double humidity;

        public ISubject subject;

        public CurrentConditionsDislay(ISubject subject)
        {
            this.subject = subject;
            // Registering in the constructor means the object receives updates as soon as it
            // exists.
            subject.RegisterObserver(this);
        }
        public void Update(double temp, double humidity, double pressure)
        {
            this.temp = temp;
            this.humidity = humidity;
            Display();
        }
        public virtual void Display()
        {
            Console.WriteLine("当前温度和湿度分别为：" + temp + "和" + humidity);
        }
    }
}
