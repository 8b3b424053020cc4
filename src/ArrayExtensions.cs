/*
 * Picks a random index with chance proportional to its weight; for weights {1, 3}, sum 4 and a
 * roll of 2.5, index 0 reaches 1, then index 1 reaches 4 and is returned.
 */
using System.Linq;
using UnityEngine;

public static class ArrayExtensions
{
    public static int GetRandomWeightedIndex(this float[] weights)
    {
        var sum = weights.Sum();
        var roll = Random.Range(0.0f, sum);
        var currentSum = 0.0f;

        for (var i = 0; i < weights.Length; i++)
        {
            currentSum += weights[i];

            if (currentSum >= roll)
            {
                return i;
            }
        }

        // Reached when no cumulative sum reaches the roll, as with an empty array, and gives 0.
        return default;
    }
}
