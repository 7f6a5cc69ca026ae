using System.Collections.Generic;

/// <summary>
/// A pool of byte buffers of one size: Allocate hands out a free one (or a new one when none is
/// free), Release takes one back for reuse.
/// </summary>
public class MemoryPool
{
	private readonly int _blockSize;
	private readonly Stack<byte[]> _free = new Stack<byte[]>();

	public MemoryPool(int blockSize, int initCount)
	{
		_blockSize = blockSize;
		for (int i = 0; i < initCount; ++i) _free.Push(new byte[blockSize]);
	}

	public byte[] Allocate()
	{
		lock (_free)
		{
			if (_free.Count > 0)
			{
				byte[] buf = _free.Pop();
				System.Array.Clear(buf, 0, buf.Length);
				return buf;
			}
		}
		return new byte[_blockSize];
	}

	public void Release(byte[] buf)
	{
		if (buf == null || buf.Length != _blockSize) return;
		lock (_free) _free.Push(buf);
	}
}
