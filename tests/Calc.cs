namespace Acme
{
	// The class the tests open as an assembly: an overloaded method, a field, a property, a
	// method with parameters and one with more parameters than the dialog has boxes.
	public class Calc
	{
		public int Total;
		public int Count { get; set; }
		public int Add(int a, int b) { return a + b; }
		public double Add(double a, double b) { return a + b; }
		public void Clear() { Total = 0; }
		public int Sum(int a, int b, int c, int d, int e, int f, int g, int h, int i, int j) { return a + j; }
	}
}
