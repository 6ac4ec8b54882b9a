/*
 * Requests a free license from a web API. It sends the machine UID from the license manager and
 * the application version as JSON in a POST, then returns the license DTO read back from the
 * response.
 */
using Newtonsoft.Json;
using ReportOrganizer.Model.Dto;
using System;
using System.Net;
using System.Runtime.CompilerServices;
using ReportOrganizer;

namespace milelix.LicenseService
{
	public static class LicenseService
	{

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static GetLicenseDto GetFreeLicenseFromWebApi()
		{
			string szLicenseUID = ReportOrganizer.WinFrm.Singleton.Instance.SroLicenseManager.GenerateUID();

			GetLicenseDto model = new GetLicenseDto() { LicenseUID = szLicenseUID, Sro32WinformVersion = ReportOrganizer.WinFrm.Singleton.Instance.Einstellung.ApplicationProductVersion };
			var json = JsonConvert.SerializeObject(model);

			GetLicenseDto dto = new GetLicenseDto();

			var httpWebRequest = (HttpWebRequest)WebRequest.Create("https://localhost:44343" + "/LicenseReport/GetFreeLicense");
			httpWebRequest.Method = "POST";
			httpWebRequest.ContentType = "application/json";

			try
			{
				// The writer is closed before GetResponse so the request body is complete when the
				// request is sent.
				using (var streamWriter = new System.IO.StreamWriter(httpWebRequest.GetRequestStream()))
				{
					streamWriter.Write(json);
					streamWriter.Flush();
					streamWriter.Close();

					using (var httpResponse = (HttpWebResponse)httpWebRequest.GetResponse())
					{
						using (var streamReader = new System.IO.StreamReader(httpResponse.GetResponseStream()))
						{
							string result = streamReader.ReadToEnd();
							dto = JsonConvert.DeserializeObject<GetLicenseDto>(result);
						}
					}
				}
			}
			catch (Exception)
			{
			}

			// On any failure in sending, receiving or parsing, the exception is swallowed and an
			// empty DTO is returned, so callers must check its fields rather than expect an
			// exception.
			return dto;
		}
	}
}
