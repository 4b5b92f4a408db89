/*
 * Holds one bar's settings: a refresh interval, two threshold percents, three colours, the index
 * of the measured value it shows and its alignment. The percent and colour properties read and
 * write single array elements, so percents needs at least two elements and colours at least three.
 */
using System;
using System.Drawing;

namespace RCT2
{
    public class BarSettings : System.ICloneable
    {
        /// <summary>
        /// Used by the form as a timer interval in milliseconds.
        /// </summary>
        public int timer { get; set; }
        public int[] percents;
        public int percent0
        {
            get
            {
                return percents[0];
            }
            set
            {
                percents[0] = value;
            }
        }
        public int percent1
        {
            get
            {
                return percents[1];
            }
            set
            {
                percents[1] = value;
            }
        }
        public Color[] colours { get; set; }
        public Color colour0
        {
            get
            {
                return colours[0];
            }
            set
            {
                colours[0] = value;
            }
        }
        public Color colour1
        {
            get
            {
                return colours[1];
            }
            set
            {
                colours[1] = value;
            }
        }
        public Color colour2
        {
            get
            {
                return colours[2];
            }
            set
            {
                colours[2] = value;
            }
        }
        public int varIndex { get; set; }
        public bool leftAligned { get; set; }

        public BarSettings(int _timer, int[] _percents, Color[] _colours, int _varIndex, bool _leftAligned)
        {
            timer = _timer;
            percents = _percents;
            colours = _colours;
            varIndex = _varIndex;
            leftAligned = _leftAligned;
        }

        /// <summary>
        /// MemberwiseClone copies fields one by one, so a clone shares the percents and colours
        /// arrays with the original, and an element changed through either object is seen by both.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }
    }
}
