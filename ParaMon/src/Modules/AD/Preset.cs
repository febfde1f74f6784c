/*
 * Holds one set of public, writable settings with default values and no behavior of its own, so
 * callers read and change the fields directly.
 */
using System;
using system = System.Windows.Forms;
namespace ParaMon.Modules.AD
{
    public class Preset
    {
        public bool Type = false;
        /// <summary>
        /// Only the torque fields are doubles, so only they can hold fractional values; speeds,
        /// angles and times are ints.
        /// </summary>
        public double Torque = 1;
        public double SnugTorque = 0;
        public double MaxTorque = 0;
        public double MinTorque = 0;
        public int Speed = 500;
        public int FreeSpeed = 0;
        public int Angle = 0;
        public int MinAngle = 0;
        public int MaxAngle = 0;
        public int FreeAngle = 0;
        public int SoftStart = 0;
        public int SeatingPoint = 50;
        public int TorqueLimit = 0;
        public int TorqueComp = 100;
        public int RisingTime = 0;
        public int HoldingTime = 0;
    }
}
