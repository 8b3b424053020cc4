/*
 * Draws a row of dots showing progress within the current tier. SetTierLevel first grows or
 * shrinks the set of dot instances to match the tier size. It then lights one dot per level
 * completed in this tier and dims the rest.
 */
using System.Collections.Generic;
using Entitas.VisualDebugging.Unity;
using UnityEngine;

public class TierProgressView : MonoBehaviour
{
    [SerializeField] private TierProgressDotView _tierProgressDotPrefab;

    private List<TierProgressDotView> _tierProgressDotViews;

    public void SetTierLevel(int currentLevel, int currentMaxLevel)
    {
        // For example, level 27 with a tier size of 10 lights 7 dots; a tier size of 0 throws
        // DivideByZeroException.
        int levelInCurrentTier = currentLevel % currentMaxLevel;
        
        // Add instances
        if (_tierProgressDotViews == null)
        {
            _tierProgressDotViews = new List<TierProgressDotView>();
        }
        
        // Existing dots are reused, and only the missing ones are instantiated, as children of
        // this object.
        if (_tierProgressDotViews.Count < currentMaxLevel)
        {
            int offset = _tierProgressDotViews.Count;
            for (int i = offset; i < currentMaxLevel; i++)
            {
                var dot = Instantiate(_tierProgressDotPrefab, gameObject.transform);
                _tierProgressDotViews.Add(dot);                
            }
        }
        
        // Discard instances
        while (_tierProgressDotViews.Count > currentMaxLevel)
        {
            // Removes dots from the end until the count equals the tier size.
            var dot = _tierProgressDotViews[_tierProgressDotViews.Count -1 ];
            _tierProgressDotViews.Remove(dot);
            dot.gameObject.DestroyGameObject();
        }
        
        for (int i = 0; i < levelInCurrentTier; i++)
        {
            _tierProgressDotViews[i].SetActive(true);
        }

        // Dims every remaining dot, so dots lit by an earlier call do not stay on.
        for (int i = levelInCurrentTier; i < _tierProgressDotViews.Count; i++)
        {
            _tierProgressDotViews[i].SetActive(false);
        }
    }
}
