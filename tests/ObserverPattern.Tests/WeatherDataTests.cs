/*
 * Tests check that WeatherData.OnChaged makes each registered display write one console line, in
 * the order the displays were constructed, and that a removed display writes nothing. Each test
 * builds displays on one WeatherData, runs OnChaged inside Capture and compares the exact text.
 */
using System;
using System.Globalization;
using System.IO;
using Xunit;

namespace ObserverPattern
{
    public class WeatherDataTests
    {
        /// <summary>
        /// Redirects the console and sets the invariant culture, so 33.5 prints with a dot in any
        /// locale; the finally block restores both even when the action throws.
        /// </summary>
        private static string Capture(Action action)
        {
            TextWriter console = Console.Out;
            CultureInfo culture = CultureInfo.CurrentCulture;
            StringWriter output = new StringWriter();
            Console.SetOut(output);
            CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
            try
            {
                action();
            }
            finally
            {
                Console.SetOut(console);
                CultureInfo.CurrentCulture = culture;
            }
            return output.ToString();
        }

        private static string Lines(params string[] lines)
        {
            // Adds a trailing newline because each display writes a whole line.
            return string.Join(Environment.NewLine, lines) + Environment.NewLine;
        }

        [Fact]
        public void OnChagedPrintsEachDisplayInRegistrationOrder()
        {
            WeatherData data = new WeatherData();
            new StaticDisplay(data);
            new CurrentConditionsDislay(data);
            new ForecastDisplay(data);

            string output = Capture(() => data.OnChaged(33.5, 65, 30.3));

            Assert.Equal(Lines(
                "当前”统计“温度、湿度和气压分别为33.5、65和30.3",
                "当前温度和湿度分别为：33.5和65",
                "当前温度、湿度和气压分别为33.5、65和30.3"), output);
        }

        [Fact]
        public void RemovedDisplayPrintsNothing()
        {
            WeatherData data = new WeatherData();
            StaticDisplay staticDisplay = new StaticDisplay(data);
            new ForecastDisplay(data);
            // Only the ForecastDisplay line remains after removal.
            data.RemoveObserver(staticDisplay);

            string output = Capture(() => data.OnChaged(30.4, 60, 32));

            Assert.Equal(Lines("当前温度、湿度和气压分别为30.4、60和32"), output);
        }
    }
}
