/*
 * Declares a Vehicle class that holds a public native vehicle pointer, which the constructor
 * leaves unassigned.
 */
using SharpValviNor;
namespace SharpZalvabexPhysics
{
	public class Vehicle
	{
		public unsafe zalvabexPhysics.Vehicle* obj;

		public Vehicle()
		{
		}
	}
}
