/*
 * Turns list-change notifications from IBindingList-style and INotifyCollectionChanged sources
 * into one chart event type with a change kind, an index and a count. Each Convert overload maps
 * its source action onto one of the five factory methods. An addition whose items end exactly at
 * collectionItemsCount is reported as Add, and any other addition as Insert. Kinds with no match
 * fall through to Reset. The constructor is private, so instances come only from the factories.
 */
using System;
using System.ComponentModel;
using System.Collections.Specialized;

namespace DevExpress.Maui.Charts;

public class DataChangedEventArgs : EventArgs {
    internal static DataChangedEventArgs Convert(ListChangedEventArgs e, int collectionItemsCount) {
        switch (e.ListChangedType) {
            case ListChangedType.ItemAdded:
                // An item counts as appended when its index is the last slot of
                // collectionItemsCount: with 5 items, NewIndex 4 gives Add() and NewIndex 2 gives
                // Insert(2).
                if (e.NewIndex + 1 == collectionItemsCount)
                    return DataChangedEventArgs.Add();
                return DataChangedEventArgs.Insert(e.NewIndex);
            case ListChangedType.ItemDeleted:
                return DataChangedEventArgs.Remove(e.NewIndex);
            case ListChangedType.ItemChanged:
                return DataChangedEventArgs.Change(e.NewIndex);
            // Reset, ItemMoved and any other list change type become a full Reset.
            case ListChangedType.Reset:
            default:
                return DataChangedEventArgs.Reset();
        }
    }
    internal static DataChangedEventArgs Convert(NotifyCollectionChangedEventArgs e, int collectionItemsCount) {
        switch(e.Action) {
            case NotifyCollectionChangedAction.Add:
                // Same append test for a range: with 10 items, 3 new items at index 7 end at 10
                // and give Add(3), while 3 items at index 2 give Insert(2, 3).
                if(e.NewStartingIndex + e.NewItems.Count == collectionItemsCount) return DataChangedEventArgs.Add(e.NewItems.Count);
                return DataChangedEventArgs.Insert(e.NewStartingIndex, e.NewItems.Count);
            // Removals are placed by OldStartingIndex and OldItems, because the removed items are
            // only described on the old side.
            case NotifyCollectionChangedAction.Remove: return DataChangedEventArgs.Remove(e.OldStartingIndex, e.OldItems.Count);
            case NotifyCollectionChangedAction.Replace: return DataChangedEventArgs.Change(e.NewStartingIndex, e.NewItems.Count);
            // Move is not listed, so it falls to default and is reported as Reset.
            case NotifyCollectionChangedAction.Reset:
            default: return DataChangedEventArgs.Reset();
        }
    }
    /// <summary>
    /// Reset carries -1 for both index and count, since it covers the whole collection.
    /// </summary>
    public static DataChangedEventArgs Reset() { return new DataChangedEventArgs(DataChangedType.Reset, -1, -1); }
    /// <summary>
    /// Add keeps index -1 because appended items are placed after the existing ones, not at a given
    /// position.
    /// </summary>
    public static DataChangedEventArgs Add(int count = 1) { return new DataChangedEventArgs(DataChangedType.Add, -1, count); }
    public static DataChangedEventArgs Insert(int index, int count = 1) { return new DataChangedEventArgs(DataChangedType.Insert, index, count); }
    public static DataChangedEventArgs Remove(int index, int count = 1) { return new DataChangedEventArgs(DataChangedType.Remove, index, count); }
    public static DataChangedEventArgs Change(int index, int count = 1) { return new DataChangedEventArgs(DataChangedType.Change, index, count); }

    readonly DataChangedType changeType;
    /// <summary>
    /// The -1 defaults are always overwritten by the only constructor.
    /// </summary>
    readonly int index = -1;
    readonly int count = -1;

    public DataChangedType ChangeType { get { return changeType; } }
    public int Index { get { return index; } }
    public int Count { get { return count; } }

    DataChangedEventArgs(DataChangedType changeType, int index, int count) {
        this.changeType = changeType;
        this.index = index;
        this.count = count;
    }
}
