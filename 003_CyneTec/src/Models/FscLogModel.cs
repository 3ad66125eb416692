/*
 * Holds one log record as properties; each setter stores a new value and passes the property's
 * name to OnPropertyChanged, but does neither when the value is unchanged.
 */
using System;

namespace CyneTec.Models
{
	public class FscLogModel : BaseModel
	{
		private string id;
		public string Id
		{
			get => id;
			set
			{
				// Ordinal comparison counts a case-only difference such as "a" to "A" as a change,
				// and treats two nulls as equal, so repeated null assignments notify only once.
				if (string.Equals(id, value, StringComparison.Ordinal)) return;
				id = value;
				OnPropertyChanged("Id");
			}
		}

		private string vin;
		public string Vin
		{
			get => vin;
			set
			{
				if (string.Equals(vin, value, StringComparison.Ordinal)) return;
				vin = value;
				OnPropertyChanged("Vin");
			}
		}

		private int levelNum;
		public int LevelNum
		{
			get => levelNum;
			set
			{
				if (levelNum == value) return;
				levelNum = value;
				OnPropertyChanged("LevelNum");
			}
		}

		private string engineNo;
		public string EngineNo
		{
			get => engineNo;
			set
			{
				if (string.Equals(engineNo, value, StringComparison.Ordinal)) return;
				engineNo = value;
				OnPropertyChanged("EngineNo");
			}
		}

		private string dealerId;
		public string DealerId
		{
			get => dealerId;
			set
			{
				if (string.Equals(dealerId, value, StringComparison.Ordinal)) return;
				dealerId = value;
				OnPropertyChanged("DealerId");
			}
		}

		private DateTime? serviceDate;
		public DateTime? ServiceDate
		{
			get => serviceDate;
			set
			{
				// Two nulls count as equal, while null against any date is unequal, so clearing a
				// set date still notifies.
				if (serviceDate == value) return;
				serviceDate = value;
				OnPropertyChanged("ServiceDate");
			}
		}
	}
}
