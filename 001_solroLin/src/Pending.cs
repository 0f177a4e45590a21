// Parts that later issues finish: the archive windows (issue 7) and the firmware windows (issue 8).
using System;
using System.Windows.Forms;
using eCoalBase;

namespace eCoalBase.FileOperation
{
  public class cArchiveBase
  {
    public enum eArchiveType { Logi, Alarm, ParamZmiany, Parametry1, Pasmo, Dostep }
  }
}

namespace solroLin.Archiwum
{
  public class frm_Archive : Form
  {
    public frm_Archive(eCoal ecoal) { throw new NotImplementedException("Archiwum: issue 7"); }
    public void SelectPage(eCoalBase.FileOperation.cArchiveBase.eArchiveType t) { }
  }
  public class frm_SendArchToService : Form
  {
    public frm_SendArchToService(eCoal ecoal) { throw new NotImplementedException("Archiwum: issue 7"); }
  }
  public class frm_ExportArchToFile : Form
  {
    public frm_ExportArchToFile(eCoal ecoal) { throw new NotImplementedException("Archiwum: issue 7"); }
  }
}

namespace solroLin.Flash
{
  public class frm_Flash : Form
  {
    public frm_Flash(eCoal ecoal) { throw new NotImplementedException("Aktualizacja sterownika: issue 8"); }
  }
  public class frm_UpgradeWWW : Form
  {
    public frm_UpgradeWWW(eCoal ecoal) { throw new NotImplementedException("Aktualizacja strony WWW: issue 8"); }
    public cVersionControl AutoVersionCheck;
  }
}
