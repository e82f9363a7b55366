// Stand-in for the DevExpress editors (no registry serves DevExpress): plain Windows Forms
// controls with only the members that the forms' designer code and the forms call.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Glyph, Combo }

    public enum EditValueChangedFiringMode { Default, Buffered }

    public class EditorButton
    {
        public EditorButton() : this(ButtonPredefines.Glyph) { }

        public EditorButton(ButtonPredefines kind)
        {
            Kind = kind;
        }

        public ButtonPredefines Kind { get; set; }
    }
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None }

    public class MaskProperties
    {
        public MaskType MaskType { get; set; }

        public string EditMask { get; set; }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>The settings of an editor; the designer brackets their changes with BeginInit/EndInit.</summary>
    public class RepositoryItem : ISupportInitialize
    {
        private RepositoryItem _vistaTimeProperties;

        public List<EditorButton> Buttons { get; } = new List<EditorButton>();

        public EditValueChangedFiringMode EditValueChangedFiringMode { get; set; }

        public Mask.MaskProperties Mask { get; } = new Mask.MaskProperties();

        public RepositoryItem VistaTimeProperties
        {
            get { return _vistaTimeProperties ?? (_vistaTimeProperties = new RepositoryItem()); }
        }

        public void BeginInit() { }

        public void EndInit() { }
    }
}

namespace DevExpress.XtraEditors
{
    public class LabelControl : Label
    {
        public LabelControl()
        {
            AutoSize = true;
        }
    }

    public class TextEdit : TextBox
    {
        public Repository.RepositoryItem Properties { get; } = new Repository.RepositoryItem();
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit()
        {
            Multiline = true;
        }
    }

    /// <summary>Edits a decimal number as text; text that is not a number reads as 0.</summary>
    public class SpinEdit : TextEdit
    {
        public decimal Value
        {
            get
            {
                decimal value;
                return decimal.TryParse(Text, NumberStyles.Number, CultureInfo.CurrentCulture, out value) ? value : 0m;
            }
            set { Text = value.ToString(CultureInfo.CurrentCulture); }
        }
    }

    /// <summary>Edits a date as text in the short date form; empty text is no date.</summary>
    public class DateEdit : TextEdit
    {
        /// <summary>The date shown, or null when the editor is empty. Null, DBNull and DateTime.MinValue empty it.</summary>
        public object EditValue
        {
            get
            {
                DateTime value;
                if (DateTime.TryParse(Text, CultureInfo.CurrentCulture, DateTimeStyles.None, out value))
                {
                    return value;
                }
                return null;
            }
            set
            {
                if (value == null || value is DBNull || (DateTime)value == DateTime.MinValue)
                {
                    Text = string.Empty;
                }
                else
                {
                    Text = ((DateTime)value).ToString("d", CultureInfo.CurrentCulture);
                }
            }
        }

        /// <summary>The date shown, or DateTime.MinValue when the editor is empty.</summary>
        public DateTime DateTime
        {
            get { return (DateTime?)EditValue ?? DateTime.MinValue; }
            set { EditValue = value; }
        }
    }
}
