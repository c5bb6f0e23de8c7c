using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;

public class CleanupScanner
{
	public async Task<List<string>> ScanAsync(List<string> roots)
	{
		List<string> found = new List<string>();
		CleanupScanner.score = 0f;
		// The directory walk and file checks run on a pool thread, so the awaiting caller stays
		// responsive.
		await Task.Run(delegate
		{
			roots.ForEach(delegate(string root)
			{
				found.AddRange(from directory in CleanupScanner.GetAllDirectories(root)
				where !directory.Contains("Application Data") && !directory.Contains("KeyDominator") && !directory.Contains("Bloody7")
				select directory);
			});
			// Only folders that can be listed and hold at least one file ending in .log or .tmp
			// remain.
			found = (from directory in found
			where CleanupScanner.CanAccessDirectory(directory) && Directory.GetFiles(directory).Where((string file) => file.EndsWith(".log") || file.EndsWith(".tmp")).Count<string>() > 0
			select directory).ToList<string>();
		});
		List<string> result;
		// FilterTempNames is rerun on every branch below, so each call may raise the static score
		// again before the next threshold check.
		if (FilterTempNames(found).Item1 > 0.5f)
		{
			result = FindSiblingMatches(FilterTempNames(found).Item2);
		}
		else if (FilterCacheNames(FilterTempNames(found).Item2).Item1 <= 0.5f)
		{
			if (FilterDbPaths(FilterTempNames(found).Item2).Item1 <= 0.5f)
			{
				result = ((FilterDbSuffixes(FilterTempNames(found).Item2).Item1 <= 0.5f) ? new List<string>() : FindSiblingMatches(FilterTempNames(found).Item2));
			}
			else
			{
				result = FindSiblingMatches(FilterTempNames(found).Item2);
			}
		}
		else
		{
			result = FindSiblingMatches(FilterTempNames(found).Item2);
		}
		return result;
	}

	private ValueTuple<float, List<string>> FilterTempNames(List<string> paths)
	{
		paths = (from path in paths
		where new List<string>
		{
			"dump",
			"crash",
			"cache",
			"temp",
			"tmp",
			"log"
		}.Any((string term) => path.ToLower().Contains(term))
		select path).ToList<string>();
		float result;
		if (paths.Count<string>() <= 2)
		{
			// With two or fewer matches the shared score is only read, not raised.
			result = CleanupScanner.score;
		}
		else
		{
			result = CleanupScanner.score + 0.3f;
			// Score is static and set back to 0 at the start of each scan; from 0, three calls
			// with over two matches give 0.9.
			CleanupScanner.score = result;
		}
		return new ValueTuple<float, List<string>>(result, paths);
	}

	private ValueTuple<float, List<string>> FilterCacheNames(List<string> paths)
	{
		paths = (from path in paths
		where new List<string>
		{
			"cache",
			"temp",
			"logs"
		}.Any((string suffix) => path.ToLower().EndsWith(suffix))
		select path).ToList<string>();
		float result;
		if (paths.Count<string>() <= 2)
		{
			result = CleanupScanner.score;
		}
		else
		{
			result = CleanupScanner.score + 0.3f;
			CleanupScanner.score = result;
		}
		return new ValueTuple<float, List<string>>(result, paths);
	}

	private ValueTuple<float, List<string>> FilterDbPaths(List<string> paths)
	{
		paths = (from path in paths
		where path.ToLower().Contains("\\db")
		select path).ToList<string>();
		float result;
		if (paths.Count<string>() <= 2)
		{
			result = CleanupScanner.score;
		}
		else
		{
			result = CleanupScanner.score + 0.2f;
			CleanupScanner.score = result;
		}
		return new ValueTuple<float, List<string>>(result, paths);
	}

	private ValueTuple<float, List<string>> FilterDbSuffixes(List<string> paths)
	{
		paths = (from path in paths
		where path.ToLower().EndsWith("\\db")
		select path).ToList<string>();
		float result;
		if (paths.Count<string>() <= 2)
		{
			result = CleanupScanner.score;
		}
		else
		{
			result = CleanupScanner.score + 0.3f;
			CleanupScanner.score = result;
		}
		return new ValueTuple<float, List<string>>(result, paths);
	}

	private List<string> FindSiblingMatches(List<string> paths)
	{
		List<string> matches = new List<string>();
		paths.ForEach(delegate(string target)
		{
			(from path in paths
			where path != target && path.EndsWith(target.Substring(Math.Max(0, target.Length - 4)))
			select path).ToList<string>().ForEach(delegate(string match)
			{
				matches.Add(match);
			});
		});
		// Distinct removes the duplicates added when more than one folder matches the same path.
		return matches.Distinct<string>().ToList<string>();
	}

	/// <summary>
	/// Every folder below the path; a folder that cannot be listed is returned but not walked.
	/// </summary>
	private static IEnumerable<string> GetAllDirectories(string path)
	{
		string[] directories;
		try
		{
			directories = Directory.GetDirectories(path);
		}
		catch
		{
			return Enumerable.Empty<string>();
		}
		return directories.Concat(directories.SelectMany(CleanupScanner.GetAllDirectories));
	}

	/// <summary>
	/// Any exception from listing files counts as no access.
	/// </summary>
	internal static bool CanAccessDirectory(string path)
	{
		bool result;
		try
		{
			Directory.GetFiles(path);
			result = true;
		}
		catch
		{
			result = false;
		}
		return result;
	}

	public CleanupScanner()
	{
	}

	public static CleanupScanner Instance
	{
		get
		{
			if (CleanupScanner.instance == null)
			{
				lock (CleanupScanner.syncRoot)
				{
					if (CleanupScanner.instance == null)
					{
						CleanupScanner.instance = new CleanupScanner();
					}
				}
			}
			return CleanupScanner.instance;
		}
	}

	private static volatile CleanupScanner instance;

	private static readonly object syncRoot = new object();

	private static float score;
}
