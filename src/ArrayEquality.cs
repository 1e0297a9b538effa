/// <summary>
/// Compares two int arrays element by element. The same reference, or both null, counts as equal.
/// One null, or arrays of different lengths, counts as unequal.
/// </summary>
internal static class ArrayEquality
{
    public static bool AreEqual(int[] first, int[] second)
    {
        if (first == second)
        {
            return true;
        }

        if (first == null || second == null)
        {
            return false;
        }

        if (first.Length != second.Length)
        {
            return false;
        }

        for (int i = 0; i < first.Length; i++)
        {
            if (first[i] != second[i])
            {
                return false;
            }
        }

        return true;
    }
}
