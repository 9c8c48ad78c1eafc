// Stands in for the two central-bank servers the exchange-rate download calls: the Czech National
// Bank's daily text list (denni_kurz.txt?date=DD.MM.YYYY) and the European Central Bank's XML
// history of reference rates (eurofxref-hist.xml). Both answers are computed from rates.txt.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;

namespace CentralBanks
{
	/// <summary>
	/// Rates of one fixing day: units of each currency per 1 EUR.
	/// </summary>
	public class RateDay
	{
		public DateTime Date;
		public Dictionary<string, decimal> PerEuro = new Dictionary<string, decimal>();
	}

	/// <summary>
	/// HTTP server on HttpListener answering the CNB and ECB requests from a rates file.
	/// </summary>
	public class RatesServer
	{
		private readonly HttpListener listener = new HttpListener();
		private readonly List<string> codes = new List<string>();
		private readonly Dictionary<string, string[]> columns = new Dictionary<string, string[]>();
		private readonly List<RateDay> days = new List<RateDay>();
		private Thread worker;

		/// <summary>
		/// Prefix such as "http://127.0.0.1:8095/"; dataFile is the ';'-separated rates file.
		/// </summary>
		public RatesServer(string prefix, string dataFile)
		{
			foreach (string line in File.ReadAllLines(dataFile, Encoding.UTF8))
			{
				if (line.Trim().Length == 0 || line.StartsWith("#"))
					continue;
				string[] f = line.Split(';');
				DateTime date;
				if (DateTime.TryParseExact(f[0], "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out date))
				{
					RateDay day = new RateDay { Date = date };
					for (int i = 1; i < f.Length; i++)
						day.PerEuro[codes[i - 1]] = decimal.Parse(f[i], CultureInfo.InvariantCulture);
					days.Add(day);
				}
				else if (f[0] == "code")
					codes.AddRange(f.Skip(1));
				else
					columns[f[0]] = f.Skip(1).ToArray();
			}
			days.Sort((a, b) => a.Date.CompareTo(b.Date));
			listener.Prefixes.Add(prefix);
		}

		public void Start()
		{
			listener.Start();
			worker = new Thread(Serve) { IsBackground = true };
			worker.Start();
		}

		public void Stop()
		{
			listener.Stop();
		}

		private void Serve()
		{
			while (listener.IsListening)
			{
				HttpListenerContext ctx;
				try
				{
					ctx = listener.GetContext();
				}
				catch (Exception)
				{
					return;
				}
				string path = ctx.Request.Url.AbsolutePath;
				string body = null;
				if (path.EndsWith("/denni_kurz.txt"))
					body = CnbList(ctx.Request.QueryString["date"]);
				else if (path.EndsWith("/eurofxref-hist.xml"))
					body = EcbHistory();

				byte[] data = Encoding.UTF8.GetBytes(body ?? "Not found");
				ctx.Response.StatusCode = body == null ? 404 : 200;
				ctx.Response.ContentType = path.EndsWith(".xml") ? "text/xml; charset=UTF-8" : "text/plain; charset=UTF-8";
				ctx.Response.ContentLength64 = data.Length;
				ctx.Response.OutputStream.Write(data, 0, data.Length);
				ctx.Response.Close();
			}
		}

		/// <summary>
		/// The Czech list valid on the given day (the last fixing on or before it): a header
		/// "DD.MM.YYYY #n", the column titles, then "country|name|amount|code|rate" with CZK per
		/// amount units and a decimal comma. Null when the date is bad or precedes every fixing.
		/// </summary>
		public string CnbList(string date)
		{
			DateTime asked;
			if (!DateTime.TryParseExact(date ?? "", "dd.MM.yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out asked))
				return null;
			RateDay day = days.LastOrDefault(d => d.Date <= asked);
			if (day == null)
				return null;

			NumberFormatInfo comma = new NumberFormatInfo { NumberDecimalSeparator = "," };
			StringBuilder sb = new StringBuilder();
			int seq = days.Count(d => d.Date.Year == day.Date.Year && d.Date <= day.Date);
			sb.Append(day.Date.ToString("dd.MM.yyyy", CultureInfo.InvariantCulture) + " #" + seq + "\n");
			sb.Append("země|měna|množství|kód|kurz\n");
			for (int i = 0; i < codes.Count; i++)
			{
				if (codes[i] == "CZK")
					continue;
				decimal amount = decimal.Parse(columns["amount"][i], CultureInfo.InvariantCulture);
				decimal rate = amount * day.PerEuro["CZK"] / day.PerEuro[codes[i]];
				sb.Append(columns["country"][i] + "|" + columns["name"][i] + "|" + amount + "|" + codes[i] + "|" + rate.ToString("0.000", comma) + "\n");
			}
			return sb.ToString();
		}

		/// <summary>
		/// The euro reference rates of every day, newest first, as a gesmes envelope of Cube elements.
		/// </summary>
		public string EcbHistory()
		{
			StringBuilder sb = new StringBuilder();
			sb.Append("<?xml version=\"1.0\" encoding=\"UTF-8\"?>\n");
			sb.Append("<gesmes:Envelope xmlns:gesmes=\"http://www.gesmes.org/xml/2002-08-01\" xmlns=\"http://www.ecb.int/vocabulary/2002-08-01/eurofxref\">\n");
			sb.Append("\t<gesmes:subject>Reference rates</gesmes:subject>\n");
			sb.Append("\t<gesmes:Sender>\n\t\t<gesmes:name>European Central Bank</gesmes:name>\n\t</gesmes:Sender>\n");
			sb.Append("\t<Cube>\n");
			foreach (RateDay day in Enumerable.Reverse(days))
			{
				sb.Append("\t\t<Cube time=\"" + day.Date.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture) + "\">\n");
				foreach (string code in codes.Where(c => c != "EUR"))
					sb.Append("\t\t\t<Cube currency=\"" + code + "\" rate=\"" + day.PerEuro[code].ToString(CultureInfo.InvariantCulture) + "\"/>\n");
				sb.Append("\t\t</Cube>\n");
			}
			sb.Append("\t</Cube>\n</gesmes:Envelope>\n");
			return sb.ToString();
		}
	}
}
