using System;
using System.ServiceProcess;
using ReportOrganizer.Model;
using Sro.WcfService;
using Sro.SocialMedia;
using Sro.Messaging;
using Sro.Messaging.Base;
using Sro.Messaging.EMail;
using Sro.Messaging.OMS;
using ReportOrganizer.BLL.Classes;
using ReportOrganizer.MessageWrapper;
using static ReportOrganizer.BLL.Functions.ConfigFunctions;
namespace ReportOrganizer
{
    public partial class ReportOrganizerManager : IDisposable
    {
    }
}
