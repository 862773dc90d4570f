/*
 * Holds a product's index and name; a controller product_id equal to Index names the product in
 * the restart view.
 */
namespace DRAVEVIO.Robotics.Processes.PickMaster
{
	/// <summary>
	/// A product of the project.
	/// </summary>
	public class PmProduct
	{
		private int _index;
		private string _name = "";

		public int Index
		{
			get
			{
				return (_index);
			}
			set
			{
				_index = value;
			}
		}
		public string Name
		{
			get
			{
				return (_name);
			}
			set
			{
				_name = value;
			}
		}
	}
}
