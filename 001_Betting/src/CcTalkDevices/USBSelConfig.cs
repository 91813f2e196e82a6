/*
 * Holds device settings (base currency, validator escrow, search flags, port type, PIN) and reads
 * or writes them under one per-user registry path. It also stores list view column widths and form
 * positions. Load and Save map the properties to the Currency, Validator and Devices subkeys,
 * while the helpers use a subkey the caller names. Every method reuses the shared creg field and
 * swallows all exceptions, so a failed read keeps the current values.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;
using whCcTalkCommunication;

namespace CcTalkDevices
{
public class USBSelConfig
{
  /// <summary>
  /// Root under HKEY_CURRENT_USER, ending in a backslash so subkey names append directly.
  /// </summary>
  static string REGISTRY_PATH = @"Software\torvaza\CcTalkDevices\";
  string basecurr;
  bool valescrow;
  bool indptsearch = false;
  bool autoload = false;
  string porttype;
  string pincode;
  int maxx = 640;
  int maxy = 480;
  whSearchOptions searchoptions = (whSearchOptions) 3;
  /// <summary>
  /// Reassigned by each method before use, so it holds whichever key was opened last.
  /// </summary>
  RegistryKey creg;

  /// <summary>
  /// Replaces the 640 by 480 defaults with the primary working area, which LoadWinPos clamps
  /// against.
  /// </summary>
  public USBSelConfig()
  {
    maxy = Screen.PrimaryScreen.WorkingArea.Height;
    maxx = Screen.PrimaryScreen.WorkingArea.Width;
  }

  public string BaseCurrency
  {
    get { return basecurr; }
    set { basecurr = value; }
  }

  public bool ValidatorEscrow
  {
    get { return valescrow; }
    set { valescrow = value; }
  }

  public bool InDepthSearch
  {
    get { return indptsearch; }
    set { indptsearch = value; }
  }

  public bool AutoLoadList
  {
    get { return autoload; }
    set { autoload = value; }
  }

  public string PortType
  {
    get { return porttype; }
    set { porttype = value; }
  }

  public string PINCode
  {
    get { return pincode; }
    set { pincode=value; }
  }

  public whSearchOptions SearchOptions
  {
    get { return searchoptions; }
    set { searchoptions=value; }
  }

  public void SaveListViewCols(ListView slv, string sname)
  {
    try
    {
      // Dropping the old tree removes entries for columns that no longer exist; a missing key
      // throws and is ignored.
      Registry.CurrentUser.DeleteSubKeyTree(REGISTRY_PATH + @"ListViews\" + sname);
    }
    catch (Exception)
    {}
    try
    {
      creg = Registry.CurrentUser.CreateSubKey(REGISTRY_PATH + @"ListViews\" + sname);
      for (int i = 0; i < slv.Columns.Count; i++)
      {
        // Names are zero-padded to three digits, so column 7 becomes Col007, matching
        // LoadListViewCols.
        creg.SetValue("Col" + string.Format("{0:d3}", i), slv.Columns[i].Width, RegistryValueKind.DWord);
      }
      creg.Close();
    }
    catch (Exception)
    {}
  }

  public void LoadListViewCols(ListView slv, string sname)
  {
    try
    {
      creg = Registry.CurrentUser.OpenSubKey(REGISTRY_PATH + @"ListViews\" + sname);
      for (int i = 0; i < slv.Columns.Count; i++)
      {
        // A missing value keeps the current width; a missing subkey leaves creg null, the call
        // throws and no width changes.
        slv.Columns[i].Width = (int) creg.GetValue("Col" + string.Format("{0:d3}", i), slv.Columns[i].Width);
      }
      creg.Close();
    }
    catch (Exception)
    {}
  }


  public void SaveWinPos(Form swin, string sname)
  {
    try
    {
      creg = Registry.CurrentUser.CreateSubKey(REGISTRY_PATH + @"Windows\" + sname);
      creg.SetValue("Left", swin.Left, RegistryValueKind.DWord);
      creg.SetValue("Top", swin.Top, RegistryValueKind.DWord);
      creg.SetValue("Width", swin.Width, RegistryValueKind.DWord);
      creg.SetValue("Height", swin.Height, RegistryValueKind.DWord);
      creg.Close();
    }
    catch (Exception)
    {}
  }

  /// <summary>
  /// With getsize false only the position is restored.
  /// </summary>
  public void LoadWinPos(Form swin, string sname, bool getsize)
  {
    try
    {
      creg = Registry.CurrentUser.OpenSubKey(REGISTRY_PATH + @"Windows\" + sname);
      swin.Left = (int) creg.GetValue("Left", swin.Left);
      swin.Top = (int) creg.GetValue("Top", swin.Top);
      if (getsize)
      {
        swin.Width = (int) creg.GetValue("Width", swin.Width);
        swin.Height = (int) creg.GetValue("Height", swin.Height);
        // A stored width of 10 becomes 32; sizes are held between 32 by 16 and the working area.
        if (swin.Width <= 32) swin.Width=32;
        if (swin.Width > maxx) swin.Width=maxx;
        if (swin.Height <= 16) swin.Height=16;
        if (swin.Height > maxy) swin.Height=maxy;
      }
      creg.Close();
    }
    catch (Exception)
    {}
    // Runs even if reading failed: a top of -20, or one past the working height, is reset to 8.
    if (swin.Top<0 || swin.Top>maxy) swin.Top=8;
    if (swin.Left<0 || swin.Left>maxx) swin.Left=8;
  }


  public void Load()
  {
    try
    {
      // Subkeys are read in turn; if one is absent the exception ends loading there, and later
      // fields keep their values.
      creg = Registry.CurrentUser.OpenSubKey(REGISTRY_PATH + @"Currency");
      basecurr = (string) creg.GetValue("BaseCurrency", basecurr);
      creg.Close();
      creg = Registry.CurrentUser.OpenSubKey(REGISTRY_PATH + @"Validator");
      // Escrow defaults to on, the other flags to off; only a stored 1 counts as true.
      valescrow = ((int) creg.GetValue("Escrow", 1)) == 1;
      creg.Close();
      creg = Registry.CurrentUser.OpenSubKey(REGISTRY_PATH + @"Devices");
      indptsearch = ((int) creg.GetValue("InDepthSearch", 0)) == 1;
      searchoptions = (whSearchOptions) creg.GetValue("SearchOptions", 0);
      autoload = ((int) creg.GetValue("AutoLoadList", 0)) == 1;
      porttype = (string) creg.GetValue("PortType", "USB");
      pincode = (string) creg.GetValue("PINCode", "123456");
      creg.Close();
    }
    catch (Exception)
    {}
  }

  /// <summary>
  /// Writes the names Load reads, creating subkeys as needed; SearchOptions is stored as its
  /// integer value.
  /// </summary>
  public void Save()
  {
    try
    {
      creg = Registry.CurrentUser.CreateSubKey(REGISTRY_PATH + @"Currency");
      creg.SetValue("BaseCurrency", basecurr, RegistryValueKind.String);
      creg.Close();
      creg = Registry.CurrentUser.CreateSubKey(REGISTRY_PATH + @"Validator");
      creg.SetValue("Escrow", valescrow, RegistryValueKind.DWord);
      creg.Close();
      creg = Registry.CurrentUser.CreateSubKey(REGISTRY_PATH + @"Devices");
      creg.SetValue("InDepthSearch", indptsearch, RegistryValueKind.DWord);
      creg.SetValue("SearchOptions", (int) searchoptions, RegistryValueKind.DWord);
      creg.SetValue("AutoLoadList", autoload, RegistryValueKind.DWord);
      creg.SetValue("PortType", porttype, RegistryValueKind.String);
      creg.SetValue("PINCode", pincode, RegistryValueKind.String);
      creg.Close();
    }
    catch (Exception)
    {}
  }
}
}
