using CVBuilder.Entities;
using CVBuilder.DataAccess;

namespace CVBuilder.Service
{	
	/// <summary>
	/// Language service layer.
	/// </summary>
	public class LanguageService : LanguageServiceBase
	{
	}//End of class
}//End of namespace
