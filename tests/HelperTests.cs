/*
 * Checks the comma-list lookup in valueInList, and checks that CircularBuffer keeps only its
 * newest items up to capacity, clears to empty and rejects a negative capacity.
 */
using System;
using System.IO;
using DAO;
using Xunit;

public class HelperTests
{
	[Fact]
	public void ValueInCommaList()
	{
		Assert.True(DAOExcel.valueInList(3, "1,3,5"));
		Assert.False(DAOExcel.valueInList(4, "1,3,5"));
	}

	[Fact]
	public void CircularBufferKeepsTheLastItems()
	{
		CircularBuffer<int> buffer = new CircularBuffer<int>(3);
		buffer.Put(1);
		buffer.Put(2);
		Assert.Equal(new[] { 1, 2 }, buffer.ToArray());
		buffer.Put(3);
		buffer.Put(4);
		buffer.Put(5);
		Assert.Equal(3, buffer.Size);
		// Five puts into capacity 3 drop 1 and 2, and ToArray lists the rest oldest first.
		Assert.Equal(new[] { 3, 4, 5 }, buffer.ToArray());
		buffer.Clear();
		Assert.Equal(0, buffer.Size);
		Assert.Empty(buffer.ToArray());
		Assert.Throws<ArgumentException>(() => new CircularBuffer<int>(-1));
	}
}
