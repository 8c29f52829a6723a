using System;
using System.Collections.Generic;
using System.Globalization;

namespace SensorStub
{
    /// <summary>
    /// What the stand-in "sees": a uniform background and warm (or cold) discs on it, on the
    /// 48 x 47 grid of the program (ConstClass.XSIZE, YSIZE). x is the column 0..47 (pixel x+1 of
    /// a line), y the row 0..46 (line number y+1). No noise: every frame is the same.
    /// </summary>
    public class Scene
    {
        public const int Columns = 48;
        public const int Lines = 47;

        private readonly double background;
        private readonly List<double[]> spots = new List<double[]>();

        public Scene(double background)
        {
            this.background = background;
        }

        /// <summary>
        /// Background in tenths of a degree Celsius; also used for the stability values and the
        /// three thermistors.
        /// </summary>
        public short BackgroundTenths
        {
            get { return Tenths(this.background); }
        }

        /// <summary>
        /// Adds a disc from "x,y,radius,temperature" (cells and °C). Returns false if malformed.
        /// </summary>
        public bool AddSpot(string text)
        {
            string[] parts = text.Split(',');
            double[] values = new double[4];
            if (parts.Length != 4)
            {
                return false;
            }
            for (int i = 0; i < 4; i++)
            {
                if (!double.TryParse(parts[i], NumberStyles.Float, CultureInfo.InvariantCulture, out values[i]))
                {
                    return false;
                }
            }
            if (values[2] < 0)
            {
                return false;
            }
            this.spots.Add(values);
            return true;
        }

        /// <summary>
        /// Temperatures in tenths of a degree Celsius, indexed [x, y]. A cell inside a disc
        /// (dx*dx + dy*dy &lt;= r*r) takes the disc's temperature; a later disc covers an earlier one.
        /// </summary>
        public short[,] Temperatures()
        {
            short[,] temps = new short[Columns, Lines];
            for (int y = 0; y < Lines; y++)
            {
                for (int x = 0; x < Columns; x++)
                {
                    double t = this.background;
                    foreach (double[] spot in this.spots)
                    {
                        double dx = x - spot[0];
                        double dy = y - spot[1];
                        if (dx * dx + dy * dy <= spot[2] * spot[2])
                        {
                            t = spot[3];
                        }
                    }
                    temps[x, y] = Tenths(t);
                }
            }
            return temps;
        }

        public string Describe()
        {
            string text = "background " + this.background.ToString(CultureInfo.InvariantCulture) + " C";
            foreach (double[] spot in this.spots)
            {
                text += string.Format(CultureInfo.InvariantCulture, ", spot at ({0},{1}) r {2}: {3} C",
                                      spot[0], spot[1], spot[2], spot[3]);
            }
            return text;
        }

        private static short Tenths(double celsius)
        {
            return (short)Math.Round(celsius * 10, MidpointRounding.AwayFromZero);
        }
    }
}
