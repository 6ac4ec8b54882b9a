/*
 * One job entry: its ID, processing status and synchronous-run flag.
 */
namespace milelix.AufgabenMananger
{
	public class Aufgabe
	{
		public eStatus Status { get; set; }
		public int ID { get; set; }

		public bool bSynchronAusführen { get; set; }

		public Aufgabe()
		{

		}
	}
}
