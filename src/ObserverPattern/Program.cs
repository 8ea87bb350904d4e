/*
 * Hands one WeatherData to three display constructors, then feeds it two readings through
 * OnChaged, with a divider printed between them.
 */
using System;

namespace ObserverPattern
{
    internal class Program
    {
        private static void Main(string[] args)
        {
            WeatherData data = new WeatherData();

            StaticDisplay staticDisplay = new StaticDisplay(data);
            CurrentConditionsDislay currentConditionsDislay = new CurrentConditionsDislay(data);
            ForecastDisplay forecastDisplay = new ForecastDisplay(data);

            data.OnChaged(33.5, 65, 30.3);
            Console.WriteLine("---------------------------------");
            data.OnChaged(30.4, 60, 32);
            // Waits for a key press so the console output stays visible before the program exits.
            Console.ReadKey();
        }
    }
}
