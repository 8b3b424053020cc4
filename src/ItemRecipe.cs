/*
 * Pairs the required input count for each item type with the resulting item type, storing the
 * given dictionary itself.
 */
using System.Collections.Generic;

public class ItemRecipe {
  public ItemRecipe(Dictionary<ItemType, int> recipeTypeDict, ItemType outcomeItemType) {
    InputItemsTypeDict = recipeTypeDict;
    OutcomeItemType = outcomeItemType;
  }
  public ItemType OutcomeItemType { get; }
  public Dictionary<ItemType, int> InputItemsTypeDict { get; }
}
