/*
 * Defines an item whose name is always one fixed string.
 */
namespace App
{
	public sealed class NamedItem : NotifyPropertyChangedBase, INamed
	{
		public string Name { get => "ControlHyperlink"; }
	}
}
