using System;



namespace com.intuit.cg.fs.fps.model {

/// <summary>
/// Encapsulate a table and it's chunk info. The table is actually
/// chunk-ed by repeating subTable..., the table has to be reinstalled.
/// The startIndex is the table chunk starting index
/// The rowCount is the table chunk size should be filled.
/// </summary>
public class TableChunk : Object {

	private TableModel table;

	/// <summary>
	/// Index of the first row in this chunk, within the whole table.
	/// </summary>
	private int startIndex;

	/// <summary>
	/// Number of rows this chunk should fill.
	/// </summary>
	private int rowCount;

	public TableChunk(TableModel table, int startIndex, int rowCount) {
		this.table = table;
		this.startIndex = startIndex;
		this.rowCount = rowCount;
	}

	public virtual TableModel getTable() {
		return table;
	}

	public virtual int getStartIndex() {
		return startIndex;
	}

	public virtual int getRowCount() {
		return rowCount;
	}

}

}
