/*
 * Defines three interface contracts. IModule takes XML settings, incoming values and the owning
 * form, and sends changes out through a supplied callback. IMonitor exposes address ranges and
 * request timing. IProX takes a HCommPro connection, tools and message-typed values.
 */
using HCommPro.Info;
using ParaMon.Manager;
using System;
using System.Collections.Generic;

namespace ParaMon.Modules {
    public interface IModule {
        /// <summary>
        /// Set-only: callers can hand in the callback but cannot read it back.
        /// </summary>
        ChangedValueDelegate ChangedValue { set; }
        PageManager.AvailablePage.PageTypes Type { get; }
        bool Activate { get; set; }
        void UpdateXml(XmlManager.XmlCommon xml);
        void UpdateValue(int addr, int count, int[] values);
        void UpdateParentForm(FormMain form);
    }
    public interface IMonitor {
        bool MonitorState { get; set; }
        bool RequestState { get; set; }
        ushort[] MorAddress { get; }
        ushort[] MorCount { get; }
        ushort[] Address { get; }
        ushort[] AddressCount { get; }
        DateTime RequestIntervalTime { get; set; }
    }
    public interface IProX {
        void UpdateHComm(HCommPro.HCommPro comm);
        void UpdateTools(List<ToolInfo> member);
        void UpdateValue(MessageIdTypes id, byte[] values, int rev);
        void RequestValues(int index = 0);
    }
}
