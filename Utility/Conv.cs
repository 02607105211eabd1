namespace Utility
{
	public static class Conv
	{
		/// <summary>
		/// US gallons of Jet A-1 to kilograms: 3.785411784 litres a gallon at 0.804 kg a litre.
		/// </summary>
		public static double GALtoKGJetA1(double gallons)
		{
			return gallons * 3.785411784 * 0.804;
		}

		public static double PSItoBAR(double psi)
		{
			return psi * 0.0689475729;
		}
	}
}
