/*
 * Keeps a list of registered IBenachrichtigbar observers and forwards a Benachrichtigungsart
 * either to all of them or only to those of one exact runtime type; the constructor creates the
 * list that all other members use.
 */
using System.Collections.Generic;

namespace ReportOrganizer.WinFrm
{
    public class Benachrichtiger
    {
        private List<IBenachrichtigbar> _Observe;

        public void Anmelden(IBenachrichtigbar o)
        {
            _Observe.Add(o);
        }
        public void Abmelden(IBenachrichtigbar o)
        {
            // List.Remove drops only the first match, so an observer registered twice stays
            // registered once.
            _Observe.Remove(o);
        }

        public void Benachrichtigen(Benachrichtigungsart benachrichtigungsart)
        {
            foreach (var o in _Observe)
            {
                o.Benachrichtigen(benachrichtigungsart);
            }
        }
        public void Benachrichtigen(Benachrichtigungsart benachrichtigungsart, System.Type formType)
        {
            foreach (var o in _Observe)
            {
                // Compares exact types, so instances of subclasses of formType are skipped.
                if (o.GetType() == formType)
                {
                    o.Benachrichtigen(benachrichtigungsart);
                }
            }
        }
        public Benachrichtiger()
        {
            _Observe = new List<IBenachrichtigbar>();
        }
    }
}
