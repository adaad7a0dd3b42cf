namespace Valmerex.GoSdk
{
	using Valmerex.Zen;
	using Valmerex.Zen.Utils.Internal;

	using Valmerex.GoSdk;


	/// <summary>
	/// Algorithm.
	/// @since 2.2.1.10334
	/// @lmitag{kobject,Algorithm}
	/// </summary>


	public class GoAlgorithm
	{
	}
}
