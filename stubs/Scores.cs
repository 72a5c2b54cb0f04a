// A working replacement for the score code this repository lacks.
using System.Collections.Generic;

public class EkumeLists
{
    public struct ListOfScores
    {
        public int Index;
    }
}

public class EkumeSavedData
{
    public class Scores
    {
        public class Accumulated
        {
            static Dictionary<int, int> accumulated = new();
            public static int GetAccumulated(int index) { return accumulated.GetValueOrDefault(index); }
            public static void SetAccumulated(int index, int score) { accumulated[index] = score; }
        }
    }
}

public class ShowScore
{
    public static bool refreshScores;
}
