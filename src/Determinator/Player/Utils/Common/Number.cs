/*
 * Compares doubles with a 0.001 tolerance. For example, 1.0005 against 1.0 is Equal but neither
 * GreaterThan nor LessThan, since those need a gap above 0.001.
 */
using System;

namespace Jalririo.Determinator.Player.Utils.Common
{
    public class Number
    {
        static public bool GreaterThan(double value1, double value2)
        {
            return (value1 - 0.001) > value2; 
        }

        static public bool LessThan(double value1, double value2)
        {
            return (value1 + 0.001) < value2; 
        }

        static public bool Equal(double value1, double value2)
        {
            return Math.Abs(value1 - value2) < 0.001; 
        }
    }
}
