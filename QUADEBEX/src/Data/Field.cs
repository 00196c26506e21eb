/*
 * Holds one customs field: its FK, a numeric code kept as a zero-padded string, and a free-text
 * value. It raises PropertyChanged when the code or value changes. SerializableField and
 * FieldLength build a slash-separated record prefixed by its own length. BeginEdit takes a
 * snapshot, CancelEdit restores code and value from it and EndEdit discards it. Handlers are
 * subscribed atomically, and notifications are raised synchronously on the thread that changes a
 * property.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Threading;


namespace QUADEBEX.Data
{
    [Serializable]
    public partial class Field : IEditableObject, INotifyPropertyChanged, ICloneable
    {
        private FK _hgwyzd;
        private string _FKCode;
        private string _vValue;
        private Field? _mementoField;
        private  bool   _isEditing;
        [NonSerialized]
        private PropertyChangedEventHandler? _pChanged;

        public FK FK { [MethodImpl(MethodImplOptions.NoInlining)] get { return _hgwyzd; } [MethodImpl(MethodImplOptions.NoInlining)] set { _hgwyzd = value; } }
        public string FKCode
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return _FKCode; }
            [MethodImpl(MethodImplOptions.NoInlining)] set
            {
                // Input that is null or not an unsigned integer is ignored, and the old code
                // stays.
                if (!uint.TryParse(value, out uint codeValue))
                    return;
                if (_FKCode == value)
                    return;

                // Codes are padded to at least three digits: '7' becomes '007' and '1234' stays
                // '1234'. With Value 'ABC', FieldLength is 3+3+3+2 = 11 and SerializableField
                // reads '011/007/ABC'.
                _FKCode = string.Format("{0:000}", codeValue);
                AnotifyPropertyChanged(nameof(FKCode));
                // SerializableField is computed from the code, so its listeners must be told as
                // well.
                AnotifyPropertyChanged(nameof(SerializableField));
            }
        }
        public string Value
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get
            {
                return _vValue;
            }
            [MethodImpl(MethodImplOptions.NoInlining)] set
            {
                if (_vValue == value)
                    return;

                _vValue = value;
                AnotifyPropertyChanged(nameof(FKCode));
                AnotifyPropertyChanged(nameof(Value));
            }
        }
        /// <summary>
        /// 该填报要求字段的自序列化输出
        /// </summary>
        public string SerializableField { [MethodImpl(MethodImplOptions.NoInlining)] get { return string.Format("{0}/{1}/{2}", string.Format("{0:000}", FieldLength), FKCode, Value); } }
        /// <summary>
        /// 该填报要求的长度：3（1位分割符、2位长度记录）+字段Code长度+字段Value长度+2（2位终止符）
        /// </summary>
        public int FieldLength { [MethodImpl(MethodImplOptions.NoInlining)] get { return 3 + FKCode.Length + Value.Length + 2; } }
        /// <summary>
        /// 判断该填报要求是否已经被初始化
        /// </summary>
        public bool IsInitialized { [MethodImpl(MethodImplOptions.NoInlining)] get { return (!string.IsNullOrEmpty(FKCode) && !string.IsNullOrEmpty(Value)); } }
        /// <summary>
        /// 将指定的填报要求布局恢复到默认的海关要求
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ResetToDefaultCode()
        {
            // The default code is the FK's underlying number, so an enum value of 5 gives '005';
            // it goes through the setter and raises notifications.
            FKCode = string.Format("{0:000}", (int)FK);
            return;
        }
        /// <summary>
        /// 清除指定的填报要求值
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ClearCodeValue()
        {
            // An empty value makes IsInitialized false until a new value is set.
            Value = string.Empty;
            return;
        }

        #region 可编辑接口的实现
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void BeginEdit()
        {
            // Nested BeginEdit calls are ignored, so the first snapshot is kept until EndEdit or
            // CancelEdit.
            if (_isEditing)
                return;

            _isEditing = true;
            // A shallow copy is enough for rollback because the code and value strings are
            // immutable.
            _mementoField = MemberwiseClone() as Field;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void CancelEdit()
        {
            if (!_isEditing)
                return;

            // The private fields are restored directly, bypassing the setters, so nothing is
            // reformatted and no PropertyChanged is raised; FK is not rolled back.
            _FKCode = _mementoField!._FKCode;
            _vValue = _mementoField!._vValue;
            _isEditing = false;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void EndEdit()
        {
            if (!_isEditing)
                return;

            _isEditing = false;
            _mementoField = null;
        }
        #endregion
        #region 属性值变化的接口实现
        public event PropertyChangedEventHandler? PropertyChanged
        {
            [MethodImpl(MethodImplOptions.NoInlining)] add
            {
                PropertyChangedEventHandler? originalValue;
                PropertyChangedEventHandler? newValue;
                // The loop retries whenever another thread changed the handler between the read
                // and the swap. Delegates are immutable, so += builds a new delegate instead of
                // changing the shared one.
                do
                {
                    originalValue = _pChanged;
                    newValue = originalValue;
                    newValue += value;
                }
                while (originalValue != Interlocked.CompareExchange(ref _pChanged, newValue, originalValue));
            }
            [MethodImpl(MethodImplOptions.NoInlining)] remove
            {
                PropertyChangedEventHandler? originalValue;
                PropertyChangedEventHandler? newValue;
                do
                {
                    originalValue = _pChanged;
                    newValue = originalValue;
                    newValue -= value;
                }
                while (originalValue != Interlocked.CompareExchange(ref _pChanged, newValue, originalValue));
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void AnotifyPropertyChanged(string propertyName)
        {
            // The null-conditional reads the handler once, so an unsubscribe on another thread
            // cannot leave Invoke with null.
            _pChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion
        /// <summary>
        /// 复制该Field
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public object Clone()
        {
            Field cloned = new(this.FK);
            // Copying goes through the setters, so the code is padded again and a code that fails
            // to parse is not copied.
            cloned.FKCode = FKCode;
            cloned.Value = Value;
            return cloned;
        }


    }
}
