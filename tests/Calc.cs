namespace Acme
{
	// The class the tests open as an assembly: an overloaded method, a field, a property and a
	// method with parameters.
	public class Calc
	{
		public int Total;
		public int Count { get; set; }
		public int Add(int a, int b) { return a + b; }
		public double Add(double a, double b) { return a + b; }
		public void Clear() { Total = 0; }
	}
}
