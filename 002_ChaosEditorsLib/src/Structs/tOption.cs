/*
 * Mutable option record whose properties only read and write private fields. Clone gives a shallow
 * copy.
 */
namespace ChaosEditorsLib.Structs
{
	using System.Collections.Generic;

	public class tOption
	{
		#region Fields

		private int optionID;
		private string optionName;
		private List<int> options;
		private int optionType;
		#endregion Fields

		#region Methods
		/// <summary>
		/// MemberwiseClone copies the Options reference, so the clone and the original share one
		/// list, and adding to either shows in both. The result is an object, so callers must cast
		/// it.
		/// </summary>
		public object Clone()
		{
			return MemberwiseClone();
		}
		#endregion Methods

		#region Properties

		public int OptionID
		{
			get => optionID;
			set => optionID = value;
		}

		public string OptionName
		{
			get => optionName;
			set => optionName = value;
		}

		public List<int> Options
		{
			get => options;
			set => options = value;
		}

		public int OptionType
		{
			get => optionType;
			set => optionType = value;
		}

		#endregion Properties
	}
}
