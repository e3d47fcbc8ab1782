using CVBuilder.Entities;
using CVBuilder.DataAccess;

namespace CVBuilder.Service
{	
	/// <summary>
	/// CoverLetter service layer.
	/// </summary>
	public class CoverLetterService : CoverLetterServiceBase
	{
	}//End of class
}//End of namespace
