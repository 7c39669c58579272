/*
 * Global singleton that counts items by name. A name never added counts zero, because TryGetValue
 * leaves count at 0, and each AddItem raises its count by one.
 */
using System.Collections.Generic;

public class QnInventory : TGlobalSingleton<QnInventory> {
    readonly Dictionary<string, int> _items = new Dictionary<string, int>();

    public void AddItem(string itemName) {
        _items[itemName] = GetItemCount(itemName) + 1;
    }

    public int GetItemCount(string itemName) {
        int count;
        _items.TryGetValue(itemName, out count);
        return count;
    }
}
