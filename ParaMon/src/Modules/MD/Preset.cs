/*
 * Holds a set of public, mutable numeric settings plus one boolean flag, and the constructor gives
 * them fixed starting values; nothing here checks ranges or ties fields together, so callers read
 * and write them directly.
 */
using System;

namespace ParaMon.Modules.MD
{
    public class Preset
    {
        public bool Type;
        public double Torque;
        public double SnugTorque;
        public double MaxTorque;
        public double MinTorque;
        public int Speed;
        public int FreeSpeed;
        public int Angle;
        public int MinAngle;
        public int MaxAngle;
        public int FreeAngle;
        public int SoftStart;
        public int SeatingPoint;
        public int TorqueLimit;
        public int TorqueComp;
        public int RisingTime;
        public int HoldingTime;

        /// <summary>
        /// Only Torque, Speed, TorqueComp and SeatingPoint start non-zero (1.0, 500, 100, 50);
        /// every other field starts at zero or false.
        /// </summary>
        public Preset()
        {
            this.Type = false;
            this.Torque = 1.0;
            this.SnugTorque = 0;
            this.MaxTorque = 0;
            this.MinTorque = 0;
            this.Speed = 500;
            this.FreeSpeed = 0;
            this.Angle = this.MinAngle = this.MaxAngle = this.FreeAngle = 0;
            this.SoftStart = 0;
            this.TorqueLimit = 0;
            this.TorqueComp = 100;
            this.SeatingPoint = 50;
            this.RisingTime = this.HoldingTime = 0;
        }
    }
}
