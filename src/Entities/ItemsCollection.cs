/*
 * A list of Item objects with one named property per equipment position. Each property finds the
 * single item whose Slot text equals a fixed number. The list can be built empty or from any
 * sequence of items.
 */
using System.Linq;
using System.Collections.Generic;

namespace ArmoryBrowser.Entities
{
    public class ItemsCollection : List<Item>
    {
        public ItemsCollection(IEnumerable<Item> collection) : base(collection) { }

        public ItemsCollection() : base() { }

        public Item Head
        {
            get { return GetItemBySlot(0); }
        }

        public Item Neck
        {
            get { return GetItemBySlot(1); }
        }

        public Item Shoulders
        {
            get { return GetItemBySlot(2); }
        }

        public Item Shirt
        {
            get { return GetItemBySlot(3); }
        }

        /// <summary>
        /// Slot numbers do not follow declaration order: Back uses 14 although it sits between
        /// Shirt (3) and Chest (4), and Tabard uses 18.
        /// </summary>
        public Item Back
        {
            get { return GetItemBySlot(14); }
        }

        public Item Chest
        {
            get { return GetItemBySlot(4); }
        }

        public Item Tabard
        {
            get { return GetItemBySlot(18); }
        }

        public Item Wrists
        {
            get { return GetItemBySlot(8); }
        }

        public Item Hands
        {
            get { return GetItemBySlot(9); }
        }

        public Item Waist
        {
            get { return GetItemBySlot(5); }
        }

        public Item Legs
        {
            get { return GetItemBySlot(6); }
        }

        public Item Feet
        {
            get { return GetItemBySlot(7); }
        }

        public Item Ring1
        {
            get { return GetItemBySlot(10); }
        }

        public Item Ring2
        {
            get { return GetItemBySlot(11); }
        }

        public Item Trinket1
        {
            get { return GetItemBySlot(12); }
        }

        public Item Trinket2
        {
            get { return GetItemBySlot(13); }
        }

        public Item MainHand
        {
            get { return GetItemBySlot(15); }
        }

        public Item OffHand
        {
            get { return GetItemBySlot(16); }
        }

        public Item Ranged
        {
            get { return GetItemBySlot(17); }
        }

        /// <summary>
        /// Scans the whole list on every call and compares Slot with slot.ToString(), so slot 14
        /// matches only the exact text 14 and a null Slot never matches. SingleOrDefault returns
        /// null when no item holds the slot and throws InvalidOperationException when two items do.
        /// </summary>
        private Item GetItemBySlot(int slot)
        {
            return this.Where(i => i.Slot == slot.ToString()).SingleOrDefault();
        }
    }
}
