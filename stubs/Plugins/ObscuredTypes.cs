// Stand-in for Anti-Cheat Toolkit's CodeStage.AntiCheat.ObscuredTypes (ObscuredInt, ObscuredFloat): plain value storage,
// used as numbers through the two-way implicit conversions.
namespace CodeStage.AntiCheat.ObscuredTypes
{
	public struct ObscuredInt
	{
		int m_iValue;

		ObscuredInt(int value) { m_iValue = value; }

		public static implicit operator ObscuredInt(int value) { return new ObscuredInt(value); }
		public static implicit operator int(ObscuredInt value) { return value.m_iValue; }
		public static ObscuredInt operator ++(ObscuredInt value) { return new ObscuredInt(value.m_iValue + 1); }
		public static ObscuredInt operator --(ObscuredInt value) { return new ObscuredInt(value.m_iValue - 1); }

		public override string ToString() { return m_iValue.ToString(); }
		public string ToString(string format) { return m_iValue.ToString(format); }
	}

	public struct ObscuredFloat
	{
		float m_fValue;

		ObscuredFloat(float value) { m_fValue = value; }

		public static implicit operator ObscuredFloat(float value) { return new ObscuredFloat(value); }
		public static implicit operator float(ObscuredFloat value) { return value.m_fValue; }

		public override string ToString() { return m_fValue.ToString(); }
		public string ToString(string format) { return m_fValue.ToString(format); }
	}
}
