/*
 * Holds one period entry: an optional date, a decimal value and an IsPlus flag.
 */
using System;

namespace Brimezo.Statistics.Charts
{
	class PeriodItem
	{
		public DateTime? Date { get; set; }
		public decimal Value { get; set; }
		public bool IsPlus { get; set; }
	}
}
