using System.Collections.Generic;
using DevExpress.XtraEditors.Repository;

namespace ParaMon.Utils
{
    /// <summary>
    /// 그리드 한 행: 그룹, 주소 "A250", 이름, 값과 그 행의 편집기, 최소, 최대.
    /// </summary>
    public class GridEditorItem
    {
        /// <summary>
        /// Group, Addr and Name are fixed once created; Value, Min and Max stay writable.
        /// </summary>
        public GridEditorItem(RepositoryItem repositoryItem, string group, string addr, string name, object value, double min, double max)
        {
            RepositoryItem = repositoryItem;
            Group = group;
            Addr = addr;
            Name = name;
            Value = value;
            Min = min;
            Max = max;
        }

        public RepositoryItem RepositoryItem { get; }
        public string Group { get; }
        public string Addr { get; }
        public string Name { get; }
        public object Value { get; set; }
        public double Min { get; set; }
        public double Max { get; set; }
    }

    /// <summary>
    /// 행마다 다른 편집기를 쓰는 파라미터 그리드의 데이터 원본.
    /// </summary>
    public class GridEditorCollection : List<GridEditorItem>
    {
        /// <summary>
        /// Takes the same argument order as the GridEditorItem constructor and appends the item to
        /// the end.
        /// </summary>
        public void Add(RepositoryItem repositoryItem, string group, string addr, string name, object value, double min, double max)
            => Add(new GridEditorItem(repositoryItem, group, addr, name, value, min, max));
    }
}
