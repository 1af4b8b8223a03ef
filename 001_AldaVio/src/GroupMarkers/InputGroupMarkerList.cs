using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Professional.vdObjects;
using AldaVio.Global;

namespace AldaVio.GroupMarkers;

/// <summary>
/// The input marker kinds offered for one document; every item added is bound to that document.
/// </summary>
public class InputGroupMarkerList : IEnumerable<InputGroupMarkerProviderBase>, IEnumerable
{
	private List<InputGroupMarkerProviderBase> _GroupMarkers;

	private vdDocument _TheDocument;

	public vdDocument TheDocument
	{
		get
		{
			return _TheDocument;
		}
		set
		{
			_TheDocument = value;
		}
	}

	public InputGroupMarkerProviderBase this[int index] => _GroupMarkers[index];

	public int Count => _GroupMarkers.Count;

	public InputGroupMarkerList(vdDocument doc)
	{
		TheDocument = doc;
		_GroupMarkers = new List<InputGroupMarkerProviderBase>();
		// Reset fills in the four built-in kinds, so a new list always starts with four items.
		Reset();
	}

	public void Reset()
	{
		// The list is cleared first so that calling Reset again does not duplicate the built-ins.
		RemoveAll();
		Add(new InputGroupMarkerNone(TheDocument));
		Add(new InputGroupMarkerVerticalLine());
		Add(new InputGroupMarkerVerticalLineWGroupText());
		Add(new InputGroupMarkerVerticalLineWGroupTextOffset());
	}

	public void Add(InputGroupMarkerProviderBase item)
	{
		// Overrides whatever document the item was made with; Parent is not set here.
		item.TheDocument = TheDocument;
		_GroupMarkers.Add(item);
	}

	public void RemoveAt(int index)
	{
		_GroupMarkers.RemoveAt(index);
	}

	public void RemoveAll()
	{
		_GroupMarkers.Clear();
	}

	/// <summary>
	/// Case-insensitive match; gives the first of duplicate names, and null when nothing matches.
	/// </summary>
	public InputGroupMarkerProviderBase FindName(string name)
	{
		foreach (InputGroupMarkerProviderBase groupMarker in _GroupMarkers)
		{
			if (string.Equals(groupMarker.Name, name, StringComparison.OrdinalIgnoreCase))
			{
				return groupMarker;
			}
		}
		return null;
	}

	public void Sort()
	{
		// Replaces the list with a new ordered copy; OrderBy is stable, so equal names keep their
		// order.
		_GroupMarkers = _GroupMarkers.OrderBy((InputGroupMarkerProviderBase o) => o.Name).ToList();
	}

	public IEnumerator<InputGroupMarkerProviderBase> GetEnumerator()
	{
		return _GroupMarkers.GetEnumerator();
	}

	IEnumerator IEnumerable.GetEnumerator()
	{
		return _GroupMarkers.GetEnumerator();
	}
}
