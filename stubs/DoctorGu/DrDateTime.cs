// Stands in for DoctorGu.DrDateTime of the outside DoctorGu helper library, which can't be had here.
// Its format tokens are its own: yyyy year, mm month, dd day, hh hour (0-23), nn minute, ss second.
using System;
using System.Globalization;

namespace DoctorGu
{
	public static class DrDateTime
	{
		public static string GetDateTimeFormat(DateTime value, string format)
		{
			return format.Replace("yyyy", value.Year.ToString("0000")).Replace("mm", value.Month.ToString("00")).Replace("dd", value.Day.ToString("00"))
				.Replace("hh", value.Hour.ToString("00")).Replace("nn", value.Minute.ToString("00")).Replace("ss", value.Second.ToString("00"));
		}

		/// <summary>the time written as yyyymmddhhnnss</summary>
		public static DateTime GetDateFromYYYYMMDDHHNNSS(string value)
		{
			return DateTime.ParseExact(value, "yyyyMMddHHmmss", CultureInfo.InvariantCulture);
		}
	}
}
