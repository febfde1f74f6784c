/*
 * A private nested data holder inside PageSetManager that groups three integers per output entry,
 * a number, a type and a duration, with no logic of its own.
 */
using System;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using HCommPro;
using HCommPro.Info;
using ParaMon.Forms;
using ParaMon.Localization.Caption;
using ParaMon.Localization.Message;
using ParaMon.Manager;
using ParaMon.Utils;

namespace ParaMon.Modules
{
    public partial class PageSetManager : XtraUserControl, IModule, IProX
    {
        private class OutputItem
        {
            public int No { get; set; }
            public int Type { get; set; }
            public int Duration { get; set; }
        }
    }
}
