/*
 * Holds one titled numeric value with a System.Drawing color, set by the constructor and
 * changeable afterward through public setters.
 */
using System;
using System.Drawing;

namespace zenroRia.Views
{
    public class statSeries
    {
        public statSeries(String title, double value, Color color)
        {
            this.title = title;
            this.value = value;
            this.color = color;
        }
        public  String title { get; set; }
        public double value { get; set; }
        public Color color { get; set; }

    }
}
