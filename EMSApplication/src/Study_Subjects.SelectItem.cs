using EvdaTix;
using EMSDB;
using NLog;
using System.Windows.Forms;
using System.Xml.XPath;

namespace EMSApplication
{
  public partial class Study_Subjects : Form
  {
    /// <summary>
    /// Exact, case-sensitive match on the combo text, so names differing only in case or spacing
    /// never match.
    /// </summary>
    private bool selectIndex_value(PlanTest p_obj)
    {
      return comboPlan.Text == p_obj.PlanName;
    }

    /// <summary>
    /// Pairs display text with an unsigned value.
    /// </summary>
    private class select
    {
      private string _text;
      private uint _value;

      public string Text
      {
        get
        {
          return _text;
        }

        set
        {
          _text = value;
        }
      }

      public uint Value
      {
        get
        {
          return _value;
        }

        set
        {
          _value = value;
        }
      }
    }
  }
}
