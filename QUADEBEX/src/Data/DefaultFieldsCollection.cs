/*
 * Keeps one shared set of customs fields with one Field per FK value except FK.END, built on first
 * use of the class. Lookups by code, name or FK are passed on to that set. Fields hands out
 * read-only views of it. ResetToDefault restores each entry in place, and the two byte-array
 * methods save or replace the whole layout through DataContractSerializer.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;


namespace QUADEBEX.Data
{
    /// <summary>
    /// 默认字段集合（即NGDT海关业务字段集合）
    /// </summary>
    public    static  class   DefaultFieldsCollection
    {
        /// <summary>
        /// 标准字段集合，无数据
        /// </summary>
        private static readonly FieldsCollection _defaultFields;
        /// <summary>
        /// 公开只读集合属性
        /// </summary>
        public static ReadOnlyObservableCollection<Field> Fields { [MethodImpl(MethodImplOptions.NoInlining)] get {
#pragma warning disable CS8603 // 可能返回 null 引用。
            // Each call wraps the same _defaultFields in a new view. Callers cannot add or remove
            // entries, but they see later Clear or Add calls and can still edit the shared Field
            // objects.
            return new ReadOnlyObservableCollection<Field>( _defaultFields ); } }
#pragma warning restore CS8603 // 可能返回 null 引用。
        [MethodImpl(MethodImplOptions.NoInlining)]
        static DefaultFieldsCollection()
        {
            _defaultFields = new();
            revertDefaultFieldsCollection();
        }
        /// <summary>
        /// 恢复到默认填报要求的布局
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void revertDefaultFieldsCollection()
        {
            // Enum.GetValues returns members ordered by underlying value, so entries follow FK's
            // numeric order; FK.END gets no Field.
            foreach (FK fk in Enum.GetValues(typeof(FK)))
            {
                if (fk == FK.END)
                    continue;

                _defaultFields.Add(new Field(fk));
            }
        }
        /// <summary>
        /// 根据海关字段代码获取海关字段
        /// </summary>
        /// <param name="FKCode"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static FK GetFieldFKByCode(string FKCode) => _defaultFields.GetFieldFKByCode(FKCode);
        /// <summary>
        /// 根据海关字段代码获取海关字段名
        /// </summary>
        /// <param name="FKCode"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetFieldFKNameByCode(string FKCode) => _defaultFields.GetFieldFKNameByCode(FKCode);
        /// <summary>
        /// 根据海关字段名获取海关字段代码
        /// </summary>
        /// <param name="FKName"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetFieldCodeByFKName(string FKName) => _defaultFields.GetFieldCodeByFKName(FKName);
        /// <summary>
        /// 根据海关字段获取海关字段代码
        /// </summary>
        /// <param name="ForeignKey"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetFieldCodeByFKName(FK ForeignKey) => _defaultFields.GetFieldCodeByFKName(ForeignKey);
        /// <summary>
        /// 重置整个填报要求布局
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ResetToDefault()
        {
            // Only existing entries are touched: each code returns to its FK number, padded to
            // three digits, and each value is emptied. Entries a load removed are not brought
            // back.
            foreach (var field in _defaultFields)
            {
                field.ResetToDefaultCode();
                field.ClearCodeValue();
            }
        }
        /// <summary>
        /// 将填报要求布局序列化为字节数组
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static byte[]? SerializeFieldsToByteArray()
        {
            byte[]? serializedByteArray = null;
            using MemoryStream stream = new();
            // The serializer is typed for List<Field>, the type DeserializeFieldsFromByteArray
            // expects, so the current view is copied into a list first; [NonSerialized] fields
            // such as the event handler are not written.
            DataContractSerializer serializer = new(typeof(List<Field>));
            serializer.WriteObject(stream, new List<Field>(Fields));
            serializedByteArray = stream.ToArray();
            return serializedByteArray;
        }
        /// <summary>
        /// 从字节数组反序列化为填报要求布局
        /// </summary>
        /// <param name="serializedByteArray"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool DeserializeFieldsFromByteArray(byte[] serializedByteArray)
        {
            try
            {
                using MemoryStream bms = new();
                // Write leaves the position at the end, so without the Seek below ReadObject would
                // find nothing to read.
                bms.Write(serializedByteArray, 0, serializedByteArray.Length);
                bms.Seek(0, SeekOrigin.Begin); // 重要：将流位置设置到开头
                DataContractSerializer serializer = new(typeof(List<Field>));
                var _sFields = (List<Field>)serializer.ReadObject(bms);
                // Clearing runs only after ReadObject and the cast succeed, so bytes that fail to
                // parse leave the current layout as it was.
                _defaultFields.Clear();
                foreach (var item in _sFields)
                {
                    _defaultFields.Add(item);
                }
                return true;
            }
            catch (Exception)
            {
                // Any failure, including a null array or unreadable data, is reported as false
                // instead of being thrown.
                return false;
            }
        }
    }
}
