using System.Windows.Forms;

namespace milelix.AufgabenMananger
{
	/// <summary>Möglichen Status für die Aufgabe</summary>
	public enum eStatus
	{
		/// <summary>Neue, noch nicht freigegebene Aufgabe</summary>
		Neu,
		/// <summary>Freigegebene</summary>
		Freigegeben,
		/// <summary>Bearbeitung angefangen</summary>
		Gestartet,
		/// <summary>Aufgabe von Benutzer als abgeschlossenden markiert</summary>
		Abgeschlossen
    }
}
