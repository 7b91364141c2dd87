/*
 * Data holder whose Idade and Nome getters Program's expression trees read.
 */
namespace CExpressions
{
    public class Aluno
    {
        public int AlunoId { get; set; }
        public string Nome { get; set; }
        public int Idade { get; set; }
    }
}
