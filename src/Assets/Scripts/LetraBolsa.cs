/// <summary>
/// Serializable record of an index, a flag and a count that Unity can show and save in the
/// inspector.
/// </summary>
[System.Serializable]
public class LetraBolsa {
	public int index;
	public bool nueva;
	public int cnt;
}
